namespace QuasaRo.Retenciones
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.IO;
    using System.Text;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Collections.Generic;

    [Serializable]
    [GeneratedCode("System.Xml", "4.6.1586.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/esquemas/retencionpago/1")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/esquemas/retencionpago/1", IsNullable = false)]
    public class Retenciones
    {
        static System.Xml.Serialization.XmlSerializer serializer;

        [XmlElement(Order = 0)]
        public RetencionesEmisor Emisor { get; set; }

        [XmlElement(Order = 1)]
        public RetencionesReceptor Receptor { get; set; }

        [XmlElement(Order = 2)]
        public RetencionesPeriodo Periodo { get; set; }

        [XmlElement(Order = 3)]
        public RetencionesTotales Totales { get; set; }

        [XmlElement(Order = 4)]
        public RetencionesComplemento Complemento { get; set; }

        [XmlElement(Order = 5)]
        public RetencionesAddenda Addenda { get; set; }

        [XmlAttribute]
        public string Version { get; set; }

        [XmlAttribute]
        public string FolioInt { get; set; }

        [XmlAttribute]
        public string Sello { get; set; }

        [XmlAttribute]
        public string NumCert { get; set; }

        [XmlAttribute]
        public string Cert { get; set; }

        [XmlIgnore]
        public System.DateTime FechaExp { get; set; }

        [XmlAttribute("FechaExp")]
        public string FechaExpString
        {
            get { return this.FechaExp.ToString("yyyy-MM-ddTHH:mm:sszzz"); }
            set { this.FechaExp = Convert.ToDateTime(value); }
        }

        [XmlAttribute]
        public string CveRetenc { get; set; }

        [XmlAttribute]
        public string DescRetenc { get; set; }

        [XmlAttribute("schemaLocation", Namespace = "http://www.w3.org/2001/XMLSchema-instance")]
        public string xsiSchemaLocation = "http://www.sat.gob.mx/esquemas/retencionpago/1 http://www.sat.gob.mx/esquemas/retencionpago/1/retencionpagov1.xsd";
        private List<string> _lstXsiShemaLocation = new List<string>();
        private XmlSerializerNamespaces _nameSpaces = new XmlSerializerNamespaces();

        public Retenciones()
        {
            this.Version = "1.0";
            this._nameSpaces.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");
            this._nameSpaces.Add("retenciones", "http://www.sat.gob.mx/esquemas/retencionpago/1");
        }

        public void AddXsiSchemaLocationNameSpaces(string xsiShemaLocation, string prefix, string ns)
        {
            this._lstXsiShemaLocation.Add(xsiShemaLocation);
            this._nameSpaces.Add(prefix, ns);
        }

        private static System.Xml.Serialization.XmlSerializer Serializer
        {
            get
            {
                if ((serializer == null))
                {
                    serializer = new System.Xml.Serialization.XmlSerializerFactory().CreateSerializer(typeof(Retenciones));
                }
                return serializer;
            }
        }

        public virtual byte[] SerializeBytes(string password)
        {
            if (!string.Equals(password, "SYSARO", StringComparison.InvariantCultureIgnoreCase)) throw new Exception("Clave de generación de XML inválida");
        
            using (MemoryStream stream = new MemoryStream())
            {
                foreach (string s in this._lstXsiShemaLocation)
                {
                    this.xsiSchemaLocation = this.xsiSchemaLocation + " " + s;
                }
                XmlWriterSettings settings = new XmlWriterSettings()
                {
                    Encoding = new UTF8Encoding(false),
                    OmitXmlDeclaration = false,
                    Indent = false,
                    NamespaceHandling = System.Xml.NamespaceHandling.OmitDuplicates,
                    ConformanceLevel = ConformanceLevel.Document
                };
                XmlWriter writer = XmlWriter.Create(stream, settings);
                Serializer.Serialize(writer, this, this._nameSpaces);
                stream.Seek(0, SeekOrigin.Begin);
                return stream.ToArray();
            }
        }

        public virtual string Serialize(string password)
        {
            MemoryStream stream = new MemoryStream(this.SerializeBytes(password));
            stream.Seek(0, SeekOrigin.Begin);
            return new StreamReader(stream).ReadToEnd();
        }

        public static bool Deserialize(string input, out Retenciones obj, out System.Exception exception)
        {
            exception = null;
            obj = null;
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

        public static Retenciones Deserialize(byte[] xml)
        {
            using (MemoryStream stream = new MemoryStream(xml))
            {
                stream.Seek(0, SeekOrigin.Begin);
                return ((Retenciones)(Serializer.Deserialize(stream)));
            }
        }

        public static bool Deserialize(byte[] xml, out Retenciones obj, out System.Exception exception)
        {
            exception = null;
            obj = null;
            try
            {
                obj = Deserialize(xml);
                return true;
            }
            catch (System.Exception ex)
            {
                exception = ex;
                return false;
            }
        }

        public static bool Deserialize(byte[] xml, out Retenciones obj)
        {
            System.Exception exception = null;
            return Deserialize(xml, out obj, out exception);
        }

        public static bool Deserialize(string input, out Retenciones obj)
        {
            System.Exception exception = null;
            return Deserialize(input, out obj, out exception);
        }

        public static Retenciones Deserialize(string input)
        {
            using (StringReader sr = new StringReader(input))
            {
                return ((Retenciones)(Serializer.Deserialize(XmlReader.Create(sr))));
            }
        }

        public static Retenciones Deserialize(System.IO.Stream s)
        {
            return ((Retenciones)(Serializer.Deserialize(s)));
        }

        public virtual bool SaveToFile(string fileName, string password, out System.Exception exception)
        {
            exception = null;
            try
            {
                this.SaveToFile(fileName, password);
                return true;
            }
            catch (System.Exception e)
            {
                exception = e;
                return false;
            }
        }

        public virtual void SaveToFile(string fileName, string password)
        {
            StreamWriter sw = null;
            try
            {
                string xmlString = this.Serialize(password);
                FileInfo xmlFile = new FileInfo(fileName);
                sw = xmlFile.CreateText();
                sw.WriteLine(xmlString);
                sw.Close();
            }
            finally
            {
                if ((sw != null))
                {
                    sw.Dispose();
                }
            }
        }

        public static bool LoadFromFile(string fileName, out Retenciones obj, out System.Exception exception)
        {
            exception = null;
            obj = null;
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

        public static bool LoadFromFile(string fileName, out Retenciones obj)
        {
            System.Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }

        public static Retenciones LoadFromFile(string fileName)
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
                if ((file != null))
                {
                    file.Dispose();
                }
                if ((sr != null))
                {
                    sr.Dispose();
                }
            }
        }
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.6.1586.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/esquemas/retencionpago/1")]
    public class RetencionesEmisor
    {
        static System.Xml.Serialization.XmlSerializer serializer;

        [XmlAttribute]
        public string RFCEmisor { get; set; }

        [XmlAttribute]
        public string NomDenRazSocE { get; set; }

        [XmlAttribute]
        public string CURPE { get; set; }

        private static System.Xml.Serialization.XmlSerializer Serializer
        {
            get
            {
                if ((serializer == null))
                {
                    serializer = new System.Xml.Serialization.XmlSerializerFactory().CreateSerializer(typeof(RetencionesEmisor));
                }
                return serializer;
            }
        }

        public virtual string Serialize()
        {
            StreamReader reader = null;
            MemoryStream stream = null;
            try
            {
                stream = new MemoryStream();
                Serializer.Serialize(stream, this);
                stream.Seek(0, SeekOrigin.Begin);
                reader = new StreamReader(stream);
                return reader.ReadToEnd();
            }
            finally
            {
                if ((reader != null))
                {
                    reader.Dispose();
                }
                if ((stream != null))
                {
                    stream.Dispose();
                }
            }
        }

        public static bool Deserialize(string input, out RetencionesEmisor obj, out System.Exception exception)
        {
            exception = null;
            obj = null;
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

        public static bool Deserialize(string input, out RetencionesEmisor obj)
        {
            System.Exception exception = null;
            return Deserialize(input, out obj, out exception);
        }

        public static RetencionesEmisor Deserialize(string input)
        {
            using (StringReader sr = new StringReader(input))
            {
                return ((RetencionesEmisor)(Serializer.Deserialize(XmlReader.Create(sr))));
            }
        }

        public static RetencionesEmisor Deserialize(System.IO.Stream s)
        {
            return ((RetencionesEmisor)(Serializer.Deserialize(s)));
        }

        public virtual bool SaveToFile(string fileName, out System.Exception exception)
        {
            exception = null;
            try
            {
                this.SaveToFile(fileName);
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
            StreamWriter sw = null;
            try
            {
                string xmlString = this.Serialize();
                FileInfo xmlFile = new FileInfo(fileName);
                sw = xmlFile.CreateText();
                sw.WriteLine(xmlString);
                sw.Close();
            }
            finally
            {
                if ((sw != null))
                {
                    sw.Dispose();
                }
            }
        }

        public static bool LoadFromFile(string fileName, out RetencionesEmisor obj, out System.Exception exception)
        {
            exception = null;
            obj = null;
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

        public static bool LoadFromFile(string fileName, out RetencionesEmisor obj)
        {
            System.Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }

        public static RetencionesEmisor LoadFromFile(string fileName)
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
                if ((file != null))
                {
                    file.Dispose();
                }
                if ((sr != null))
                {
                    sr.Dispose();
                }
            }
        }
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.6.1586.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/esquemas/retencionpago/1")]
    public class RetencionesReceptor
    {
        static System.Xml.Serialization.XmlSerializer serializer;

        [XmlElement("Extranjero", typeof(RetencionesReceptorExtranjero), Order = 0)]
        [XmlElement("Nacional", typeof(RetencionesReceptorNacional), Order = 0)]
        public object Item { get; set; }

        [XmlAttribute]
        public RetencionesReceptorNacionalidad Nacionalidad { get; set; }

        private static System.Xml.Serialization.XmlSerializer Serializer
        {
            get
            {
                if ((serializer == null))
                {
                    serializer = new System.Xml.Serialization.XmlSerializerFactory().CreateSerializer(typeof(RetencionesReceptor));
                }
                return serializer;
            }
        }

        public virtual string Serialize()
        {
            StreamReader reader = null;
            MemoryStream stream = null;
            try
            {
                stream = new MemoryStream();
                Serializer.Serialize(stream, this);
                stream.Seek(0, SeekOrigin.Begin);
                reader = new StreamReader(stream);
                return reader.ReadToEnd();
            }
            finally
            {
                if ((reader != null))
                {
                    reader.Dispose();
                }
                if ((stream != null))
                {
                    stream.Dispose();
                }
            }
        }

        public static bool Deserialize(string input, out RetencionesReceptor obj, out System.Exception exception)
        {
            exception = null;
            obj = null;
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

        public static bool Deserialize(string input, out RetencionesReceptor obj)
        {
            System.Exception exception = null;
            return Deserialize(input, out obj, out exception);
        }

        public static RetencionesReceptor Deserialize(string input)
        {
            using (StringReader sr = new StringReader(input))
            {
                return ((RetencionesReceptor)(Serializer.Deserialize(XmlReader.Create(sr))));
            }
        }

        public static RetencionesReceptor Deserialize(System.IO.Stream s)
        {
            return ((RetencionesReceptor)(Serializer.Deserialize(s)));
        }

        public virtual bool SaveToFile(string fileName, out System.Exception exception)
        {
            exception = null;
            try
            {
                this.SaveToFile(fileName);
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
            StreamWriter sw = null;
            try
            {
                string xmlString = this.Serialize();
                FileInfo xmlFile = new FileInfo(fileName);
                sw = xmlFile.CreateText();
                sw.WriteLine(xmlString);
                sw.Close();
            }
            finally
            {
                if ((sw != null))
                {
                    sw.Dispose();
                }
            }
        }

        public static bool LoadFromFile(string fileName, out RetencionesReceptor obj, out System.Exception exception)
        {
            exception = null;
            obj = null;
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

        public static bool LoadFromFile(string fileName, out RetencionesReceptor obj)
        {
            System.Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }

        public static RetencionesReceptor LoadFromFile(string fileName)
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
                if ((file != null))
                {
                    file.Dispose();
                }
                if ((sr != null))
                {
                    sr.Dispose();
                }
            }
        }
    }
}
