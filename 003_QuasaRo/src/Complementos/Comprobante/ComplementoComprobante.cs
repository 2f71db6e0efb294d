using System.Collections.Generic;
using System.Xml;

namespace QuasaRo.Complementos.Comprobante
{
    /// <summary>
    /// Agrega el nodo raíz de un complemento serializado al final de cfdi:Complemento y registra su espacio de
    /// nombres y ubicación del esquema en el comprobante, como lo hace FachadaPagos20.CerrarCfdv40
    /// </summary>
    internal static class ComplementoComprobante
    {
        private static XmlElement Nodo(string xmlComplemento)
        {
            var xml = new XmlDocument();
            xml.LoadXml(xmlComplemento);
            return xml.DocumentElement;
        }

        internal static void Agregar(Cfdv33.Comprobante cfd, string xmlComplemento, string ubicacion, string prefijo, string espacio)
        {
            cfd.AddXsiSchemaLocationNameSpaces(ubicacion, prefijo, espacio);

            var complementos = new List<Cfdv33.ComprobanteComplemento>();
            if (cfd.Complemento != null)
                complementos.AddRange(cfd.Complemento);

            complementos.Add(new Cfdv33.ComprobanteComplemento { Any = new[] { Nodo(xmlComplemento) } });
            cfd.Complemento = complementos.ToArray();
        }

        internal static void Agregar(Cfdv40.Comprobante cfd, string xmlComplemento, string ubicacion, string prefijo, string espacio)
        {
            cfd.AddXsiSchemaLocationNameSpaces(ubicacion, prefijo, espacio);

            if (cfd.Complemento == null)
                cfd.Complemento = new List<Cfdv40.ComprobanteComplemento>();

            cfd.Complemento.Add(new Cfdv40.ComprobanteComplemento { Any = new List<XmlElement> { Nodo(xmlComplemento) } });
        }
    }
}
