using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using QuasaRo.Cfdv33;
using XmlDocument = System.Xml.XmlDocument;

namespace QuasaRo.Addendas.UsAdminE
{
  public class Fachada
  {
    private readonly UsAdminEmpresarial _adminEmpresarial;
    public string MensajeError { get; set; }

    public Fachada()
    {
      _adminEmpresarial = new UsAdminEmpresarial();
    }
    public void AgregarParametro(string atributo, string valor)
    {
      _adminEmpresarial.CA.Add(new CAType {Atributo = CGlobal.GetSafeString(atributo), Valor = CGlobal.GetSafeString(valor) });

    }

    public void GuardarCfdiV33(string xmlOrigen, string xmlDestino)
    {
      try
      {
        var addenda = new Cfdv33.ComprobanteAddenda();
        string s = _adminEmpresarial.Serialize();
        var doc = new XmlDocument {InnerXml = s};
        addenda.Any = new[] { doc.DocumentElement };
        var comprobante = Comprobante.LoadFromFile(xmlOrigen);
        comprobante.Addenda = addenda;
        comprobante.SaveToFile(xmlDestino, "EFIIASYSTEMSSADECV", 2);
      }
      catch (Exception ex)
      {
        throw new Exception(CGlobal.EnvuelveException(ex).Message);
      }

    }

    public void GuardarCfdiV40(string xmlOrigen, string xmlDestino)
    {
      try
      {
        var addenda = new QuasaRo.Cfdv40.ComprobanteAddenda();
        string s = _adminEmpresarial.Serialize();
        var doc = new System.Xml.XmlDocument { InnerXml = s };
        addenda.Any = new[] { doc.DocumentElement };
        var comprobante = Cfdv40.Comprobante.LoadFromFile(xmlOrigen);
        comprobante.Addenda = addenda;
        comprobante.SaveToFile(xmlDestino, "EFIIASYSTEMSSADECV", 2);
      }
      catch (Exception ex)
      {
        throw new Exception(CGlobal.EnvuelveException(ex).Message);
      }
    }
  }
  

  [GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
  [Serializable()]
  [DebuggerStepThroughAttribute()]
  [DesignerCategoryAttribute("code")]
  [XmlRootAttribute("UsAdminEmpresarial", Namespace="", IsNullable=false)]
  public class UsAdminEmpresarial {
    
    private static XmlSerializer serializer;
    
    [XmlElementAttribute("CA", Order=0)]
    public List<CAType> CA { get; set; }
    
    public UsAdminEmpresarial() {
      this.CA = new List<CAType>();
    }
    
    private static XmlSerializer Serializer {
      get {
        if ((serializer == null)) {
          serializer = new XmlSerializerFactory().CreateSerializer(typeof(UsAdminEmpresarial));
        }
        return serializer;
      }
    }
   

    public virtual string Serialize() {
      StreamReader streamReader = null;
      MemoryStream memoryStream = null;
      try {
        memoryStream = new MemoryStream();
        Serializer.Serialize(memoryStream, this);
        memoryStream.Seek(0, SeekOrigin.Begin);
        streamReader = new StreamReader(memoryStream);
        return streamReader.ReadToEnd();
      }
      finally {
        if ((streamReader != null)) {
          streamReader.Dispose();
        }
        if ((memoryStream != null)) {
          memoryStream.Dispose();
        }
      }
    }

      public static bool Deserialize(string input, out UsAdminEmpresarial obj, out System.Exception exception) {
          exception = null;
          obj = null;
          try {
              obj = Deserialize(input);
              return true;
          }
          catch (System.Exception ex) {
              exception = ex;
              return false;
          }
      }
	  public static bool Deserialize(string input, out UsAdminEmpresarial obj) {
          System.Exception exception = null;
          return Deserialize(input, out obj, out exception);
      }

    public static UsAdminEmpresarial Deserialize(string input) {
      StringReader stringReader = null;
      try {
        stringReader = new StringReader(input);
        return ((UsAdminEmpresarial)(Serializer.Deserialize(XmlReader.Create(stringReader))));
      }
      finally {
        if ((stringReader != null)) {
          stringReader.Dispose();
        }
      }
    }
    
    public static UsAdminEmpresarial Deserialize(Stream s) {
      return ((UsAdminEmpresarial)(Serializer.Deserialize(s)));
    }
    
    public virtual bool SaveToFile(string fileName, out System.Exception exception) {
      exception = null;
      try {
        SaveToFile(fileName);
        return true;
      }
      catch (System.Exception ex) {
        exception = ex;
        return false;
      }
    }
    
    public virtual void SaveToFile(string fileName) {
		StreamWriter streamWriter = null;
      try {
        string text = Serialize();
        FileInfo file = new FileInfo(fileName);
        streamWriter = file.CreateText();
        streamWriter.WriteLine(text);
        streamWriter.Close();
      }
      finally {
        if ((streamWriter != null)) {
          streamWriter.Dispose();
        }
      }
    }
    
    public static bool LoadFromFile(string fileName, out UsAdminEmpresarial obj, out System.Exception exception) {
      exception = null;
      obj = null;
      try {
        obj = LoadFromFile(fileName);
        return true;
      }
      catch (System.Exception ex) {
        exception = ex;
        return false;
      }
    }
    
    public static bool LoadFromFile(string fileName, out UsAdminEmpresarial obj) {
      System.Exception exception = null;
      return LoadFromFile(fileName, out obj, out exception);
    }
    
    public static UsAdminEmpresarial LoadFromFile(string fileName) {
		FileStream file = null;
		StreamReader sr = null;
      try {
        file = new FileStream(fileName, FileMode.Open, FileAccess.Read);
        sr = new StreamReader(file);
        var xmlString = sr.ReadToEnd();
        sr.Close();
        file.Close();
        return Deserialize(xmlString);
      }
      finally {
        if ((file != null)) {
          file.Dispose();
        }
        if ((sr != null)) {
          sr.Dispose();
        }
      }
    }
  }
  
  [GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
  [Serializable()]
  [DebuggerStepThroughAttribute()]
  [DesignerCategoryAttribute("code")]
  public class CAType {
    
    private static XmlSerializer serializer;
    

    [XmlAttributeAttribute()]
    public string Atributo { get; set; }
    
    [XmlAttributeAttribute()]
    public string Valor { get; set; }
    

    private static XmlSerializer Serializer {
      get {
        if ((serializer == null)) {
          serializer = new XmlSerializerFactory().CreateSerializer(typeof(CAType));
        }
        return serializer;
      }
    }
    
    public virtual string Serialize() {
      StreamReader streamReader = null;
      MemoryStream memoryStream = null;
      try {
        memoryStream = new MemoryStream();
        Serializer.Serialize(memoryStream, this);
        memoryStream.Seek(0, SeekOrigin.Begin);
        streamReader = new StreamReader(memoryStream);
        return streamReader.ReadToEnd();
      }
      finally {
        if ((streamReader != null)) {
          streamReader.Dispose();
        }
        if ((memoryStream != null)) {
          memoryStream.Dispose();
        }
      }
    }
    
    public static bool Deserialize(string input, out CAType obj, out System.Exception exception) {
      exception = null;
      obj = null;
      try {
        obj = Deserialize(input);
        return true;
      }
      catch (System.Exception ex) {
        exception = ex;
        return false;
      }
    }
    
    public static bool Deserialize(string input, out CAType obj) {
      System.Exception exception = null;
      return Deserialize(input, out obj, out exception);
    }
    
    public static CAType Deserialize(string input) {
		StringReader stringReader = null;
      try {
        stringReader = new StringReader(input);
        return ((CAType)(Serializer.Deserialize(XmlReader.Create(stringReader))));
      }
      finally {
        if ((stringReader != null)) {
          stringReader.Dispose();
        }
      }
    }
    
    public static CAType Deserialize(Stream s) {
      return ((CAType)(Serializer.Deserialize(s)));
    }
    
    public virtual bool SaveToFile(string fileName, out System.Exception exception) {
      exception = null;
      try {
        SaveToFile(fileName);
        return true;
      }
      catch (System.Exception ex) {
        exception = ex;
        return false;
      }
    }
    
    public virtual void SaveToFile(string fileName) {
		StreamWriter streamWriter = null;
      try {
        string text = Serialize();
        FileInfo file = new FileInfo(fileName);
        streamWriter = file.CreateText();
        streamWriter.WriteLine(text);
        streamWriter.Close();
      }
      finally {
        if ((streamWriter != null)) {
          streamWriter.Dispose();
        }
      }
    }
    
    public static bool LoadFromFile(string fileName, out CAType obj, out System.Exception exception) {
      exception = null;
      obj = null;
      try {
        obj = LoadFromFile(fileName);
        return true;
      }
      catch (System.Exception ex) {
        exception = ex;
        return false;
      }
    }
    
    public static bool LoadFromFile(string fileName, out CAType obj) {
      System.Exception exception = null;
      return LoadFromFile(fileName, out obj, out exception);
    }
    
    public static CAType LoadFromFile(string fileName) {
		FileStream file = null;
		StreamReader sr = null;
      try {
        file = new FileStream(fileName, FileMode.Open, FileAccess.Read);
        sr = new StreamReader(file);
        var xmlString = sr.ReadToEnd();
        sr.Close();
        file.Close();
        return Deserialize(xmlString);
      }
      finally {
        if ((file != null)) {
          file.Dispose();
        }
        if ((sr != null)) {
          sr.Dispose();
        }
      }
    }
  }
}
