/*
 * Builds a jaltedex addenda with one header and a growing list of detail lines, and attaches its
 * XML to an existing CFDI file of either version. The header and detail methods each have a string
 * overload that converts values with CGlobal.GetSafeDecimal and forwards to the decimal overload.
 * Detail lines accumulate in call order, while a repeated header call overwrites earlier values.
 * The save methods read whatever state exists when they are called.
 */
using System;
using System.Text;
using QuasaRo.Cfdv33;
using XmlDocument = System.Xml.XmlDocument;

namespace QuasaRo.Addendas.Jaltedex
{
  public class FachadaJaltedex
  {
    /// <summary>
    /// A single instance is shared by all methods, and its version is fixed at 1.0 on construction.
    /// </summary>
    private readonly jaltedex _jaltedex;
    public FachadaJaltedex()
    {
      _jaltedex = new jaltedex();
      _jaltedex.version = 1.0m;
    }


    /// <summary>
    /// Writes into Documento.header, which must already exist. fctconv goes through
    /// CGlobal.GetSafeDecimal with a second argument of 4, and the other amounts use the
    /// one-argument form. FCTCONVSpecified is set so the factor counts as present.
    /// </summary>
    public void P00DatosHeader(string tipoDoc, string numOrden, string numProveedor, 
      decimal fctconv, string moneda, decimal impRetencion, decimal impTotal, string correo)
    {
      _jaltedex.Documento.header.TIPO_DOCTO = tipoDoc;
      _jaltedex.Documento.header.NUM_ORDEN = numOrden;
      _jaltedex.Documento.header.NUM_PROVEEDOR = numProveedor;
      _jaltedex.Documento.header.FCTCONV = CGlobal.GetSafeDecimal(fctconv,4);
      _jaltedex.Documento.header.FCTCONVSpecified = true;
      _jaltedex.Documento.header.MONEDA = moneda;
      _jaltedex.Documento.header.IMP_RETENCION = CGlobal.GetSafeDecimal(impRetencion);
      _jaltedex.Documento.header.IMP_TOTAL = CGlobal.GetSafeDecimal(impTotal);
      _jaltedex.Documento.header.CORREO_JALTEDEX = correo;

    }
    public void P00DatosHeader(string tipoDoc, string numOrden, string numProveedor,
      string fctconv, string moneda, string impRetencion, string impTotal, string correo)
    {
      // Values pass through GetSafeDecimal twice: once here from text, and again inside the
      // decimal overload.
      P00DatosHeader(tipoDoc, numOrden, numProveedor, CGlobal.GetSafeDecimal(fctconv), moneda, CGlobal.GetSafeDecimal(impRetencion), CGlobal.GetSafeDecimal(impTotal), correo);
    }

    /// <summary>
    /// Adds one entry per call to Documento.details, which must already exist. Nothing is
    /// deduplicated, so two calls with the same line number yield two entries.
    /// </summary>
    public void P01DatosDetail(string numLinea, string numEntrada, decimal unidades, decimal precioUnitario, decimal importe, string unidadMedida, decimal tasaIva, decimal importeIva)
    {
      var doc = new jaltedexDocumentoDetails();
      doc.NUM_LINEA = numLinea;
      doc.NUM_ENTRADA = numEntrada;
      doc.UNIDADES = CGlobal.GetSafeDecimal(unidades);
      doc.PRECIO_UNITARIO = CGlobal.GetSafeDecimal(precioUnitario);
      doc.IMPORTE = CGlobal.GetSafeDecimal(importe);
      doc.UNIDAD_MEDIDA = unidadMedida;
      doc.TASA_IVA = CGlobal.GetSafeDecimal(tasaIva);
      doc.IMPORTE_IVA = CGlobal.GetSafeDecimal(importeIva);
      _jaltedex.Documento.details.Add(doc);
    }
    public void P01DatosDetail(string numLinea, string numEntrada, string unidades, string precioUnitario, string importe, string unidadMedida, string tasaIva, string importeIva)
    {
      P01DatosDetail(numLinea, numEntrada,
        CGlobal.GetSafeDecimal(unidades), CGlobal.GetSafeDecimal(precioUnitario),
        CGlobal.GetSafeDecimal(importe), unidadMedida,
        CGlobal.GetSafeDecimal(tasaIva), CGlobal.GetSafeDecimal(importeIva)
      );
    }
    /// <summary>
    /// Serializes the addenda and makes its root element the only content of a new Addenda on the
    /// loaded comprobante, replacing any existing one, then saves to xmlDestino. Errors come back
    /// as a plain Exception holding the wrapped message.
    /// </summary>
    public void GuardarCfdiV33(string xmlOrigen, string xmlDestino)
    {
      try
      {
        var addenda = new ComprobanteAddenda();
        string s = _jaltedex.Serialize(Encoding.UTF8);
        var doc = new XmlDocument { InnerXml = s };
        addenda.Any = new[] { doc.DocumentElement };
        Comprobante comprobante = Comprobante.LoadFromFile(xmlOrigen);
        comprobante.Addenda = addenda;
        comprobante.SaveToFile(xmlDestino, "EFIIASYSTEMSSADECV", 2);
      }
      catch (Exception ex)
      {
        throw new Exception(CGlobal.EnvuelveException(ex).Message);
      }
    }

    /// <summary>
    /// Cfdv40 counterpart of GuardarCfdiV33, embedding the same serialized addenda.
    /// </summary>
    public void GuardarCfdiV40(string xmlOrigen, string xmlDestino)
    {
      try
      {
        var addenda = new Cfdv40.ComprobanteAddenda();
        string s = _jaltedex.Serialize(Encoding.UTF8);
        var doc = new System.Xml.XmlDocument { InnerXml = s };
        addenda.Any = new[] { doc.DocumentElement };
        Cfdv40.Comprobante comprobante = Cfdv40.Comprobante.LoadFromFile(xmlOrigen);
        comprobante.Addenda = addenda;
        comprobante.SaveToFile(xmlDestino, "EFIIASYSTEMSSADECV", 2);
      }
      catch (Exception ex)
      {
        throw new Exception(CGlobal.EnvuelveException(ex).Message);
      }
    }
  }
}
