/*
 * Builds a vehicle-sale complement element from two strings and attaches it to a concept of a 3.2,
 * 3.3 or 4.0 document. Each public overload runs the same two steps: it inserts the element
 * produced by Nodo into the concept, then registers the complement's schema location, prefix and
 * namespace on the owning Comprobante.
 */
namespace QuasaRo.Complementos.Concepto.VentaVehiculos
{
    using System.Xml;

    /// <summary>
    /// Agrega el complemento concepto de venta de vehículos nuevos (ventavehiculos:VentaVehiculos) a un concepto
    /// </summary>
    public class FachadaVentaVehiculo
    {
        /// <summary>
        /// Namespace and schema file are held as one space-separated pair, the form
        /// xsi:schemaLocation expects.
        /// </summary>
        private const string Ubicacion = "http://www.sat.gob.mx/ventavehiculos http://www.sat.gob.mx/sitio_internet/cfd/ventavehiculos/ventavehiculos11.xsd";
        private const string Prefijo = "ventavehiculos";
        private const string Espacio = "http://www.sat.gob.mx/ventavehiculos";

        /// <summary>
        /// Serializes a VentaVehiculos to text and parses it into a new XmlDocument, returning that
        /// document's root; the element belongs to this temporary document.
        /// </summary>
        private static XmlElement Nodo(string claveVehicular, string niv)
        {
            var venta = new VentaVehiculos { ClaveVehicular = CGlobal.GetSafeString(claveVehicular), Niv = CGlobal.GetSafeString(niv) };
            var xml = new XmlDocument();
            xml.LoadXml(venta.Serialize());
            return xml.DocumentElement;
        }

        public void AgregarComplemento(string claveVehicular, string niv, Cfdv32.ComprobanteConcepto concepto, Cfdv32.Comprobante cfd)
        {
            ComplementoConcepto.Agregar(concepto, Nodo(claveVehicular, niv));
            cfd.AddXsiSchemaLocationNameSpaces(Ubicacion, Prefijo, Espacio);
        }

        public void AgregarComplemento(string claveVehicular, string niv, Cfdv33.ComprobanteConcepto concepto, Cfdv33.Comprobante cfd)
        {
            ComplementoConcepto.Agregar(concepto, Nodo(claveVehicular, niv));
            cfd.AddXsiSchemaLocationNameSpaces(Ubicacion, Prefijo, Espacio);
        }

        public void AgregarComplemento(string claveVehicular, string niv, Cfdv40.ComprobanteConcepto concepto, Cfdv40.Comprobante cfd)
        {
            ComplementoConcepto.Agregar(concepto, Nodo(claveVehicular, niv));
            cfd.AddXsiSchemaLocationNameSpaces(Ubicacion, Prefijo, Espacio);
        }
    }
}
