/*
 * Attaches an addenda that is already serialized to a stamped CFDI. The addenda XML is parsed into
 * an element, the source comprobante is loaded, its Addenda is replaced with one holding only that
 * element, and the result is saved to the destination path. The 3.3 and 4.0 paths differ only in
 * the Cfdv33 or Cfdv40 types they use.
 */
using System;
using System.Xml;

namespace QuasaRo.Addendas
{
    /// <summary>
    /// Carga un CFDI ya timbrado, le pone la addenda dada (su XML serializado) y lo guarda, como lo hacen las
    /// fachadas de addendas existentes en GuardarCfdiV33/GuardarCfdiV40
    /// </summary>
    internal static class AddendaComprobante
    {
        /// <summary>
        /// Returns the root element of a throwaway XmlDocument. Malformed xmlAddenda throws
        /// XmlException here, inside the caller's try block.
        /// </summary>
        private static XmlElement Nodo(string xmlAddenda)
        {
            var documento = new XmlDocument();
            documento.InnerXml = xmlAddenda;
            return documento.DocumentElement;
        }

        internal static void GuardarCfdiV33(string xmlAddenda, string xmlOrigen, string xmlDestino)
        {
            try
            {
                var comprobante = Cfdv33.Comprobante.LoadFromFile(xmlOrigen);
                // The assignment replaces any addenda the source file already carried, so the
                // output holds only this one.
                comprobante.Addenda = new Cfdv33.ComprobanteAddenda { Any = new[] { Nodo(xmlAddenda) } };
                comprobante.SaveToFile(xmlDestino, "EMPRESADEMO", 0);
            }
            catch (Exception ex)
            {
                // Any failure in loading, parsing or saving reaches the caller as a plain
                // Exception that carries only the message from EnvuelveException.
                throw new Exception(CGlobal.EnvuelveException(ex).Message);
            }
        }

        internal static void GuardarCfdiV40(string xmlAddenda, string xmlOrigen, string xmlDestino)
        {
            try
            {
                var comprobante = Cfdv40.Comprobante.LoadFromFile(xmlOrigen);
                comprobante.Addenda = new Cfdv40.ComprobanteAddenda { Any = new[] { Nodo(xmlAddenda) } };
                comprobante.SaveToFile(xmlDestino, "EMPRESADEMO", 0);
            }
            catch (Exception ex)
            {
                throw new Exception(CGlobal.EnvuelveException(ex).Message);
            }
        }
    }
}
