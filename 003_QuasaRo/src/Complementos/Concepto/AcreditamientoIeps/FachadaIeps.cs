/*
 * Builds the IEPS crediting element from a TAR value and attaches it to one concept of a CFDI 3.2,
 * 3.3 or 4.0 comprobante, then registers the complement's schema location, prefix and namespace on
 * that comprobante. The overloads differ only in the CFDI types they accept.
 */
namespace QuasaRo.Complementos.Concepto.AcreditamientoIeps
{
    using System.Collections.Generic;
    using System.Xml;

    /// <summary>
    /// Agrega el complemento concepto de acreditamiento del IEPS (aieps:acreditamientoIEPS) a un concepto
    /// </summary>
    public class FachadaIeps
    {
        private const string Ubicacion = "http://www.sat.gob.mx/acreditamiento http://www.sat.gob.mx/sitio_internet/cfd/acreditamiento/AcreditamientoIEPS10.xsd";
        private const string Prefijo = "aieps";
        private const string Espacio = "http://www.sat.gob.mx/acreditamiento";

        /// <summary>
        /// Serializes the model and reparses the text, yielding an XmlElement that
        /// ComplementoConcepto can store; each call builds a new XmlDocument, so no element is
        /// shared between concepts.
        /// </summary>
        private static XmlElement Nodo(string tar)
        {
            var ieps = new acreditamientoIEPS { TAR = CGlobal.GetSafeString(tar) };
            var xml = new XmlDocument();
            xml.LoadXml(ieps.Serialize());
            return xml.DocumentElement;
        }

        public void AgregarComplementoIeps(string tar, Cfdv32.ComprobanteConcepto concepto, Cfdv32.Comprobante cfd)
        {
            ComplementoConcepto.Agregar(concepto, Nodo(tar));
            // Called on every use, so adding the complement to several concepts registers the
            // schema data once per call.
            cfd.AddXsiSchemaLocationNameSpaces(Ubicacion, Prefijo, Espacio);
        }

        public void AgregarComplementoIeps(string tar, Cfdv33.ComprobanteConcepto concepto, Cfdv33.Comprobante cfd)
        {
            ComplementoConcepto.Agregar(concepto, Nodo(tar));
            cfd.AddXsiSchemaLocationNameSpaces(Ubicacion, Prefijo, Espacio);
        }

        public void AgregarComplementoIeps(string tar, Cfdv40.ComprobanteConcepto concepto, Cfdv40.Comprobante cfd)
        {
            ComplementoConcepto.Agregar(concepto, Nodo(tar));
            cfd.AddXsiSchemaLocationNameSpaces(Ubicacion, Prefijo, Espacio);
        }
    }
}
