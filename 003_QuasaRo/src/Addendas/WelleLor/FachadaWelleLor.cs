using System;
using System.Xml;
using System.Xml.Serialization;
using QuasaRo.Addendas.WelleLor;

namespace QuasaRo.Addendas.WelleLor
{
    /// <summary>
    /// Wraps one WelleLor addenda object; each call to AgregarAddenda overwrites every field, so
    /// only the last call's values are serialized.
    /// </summary>
    public class FachadaWelleLor
    {
        private readonly Addenda_WelleLor_Detecno _welleLor = new Addenda_WelleLor_Detecno();

        /// <summary>
        /// Se agrega la addenda al objeto interno welleLor
        /// </summary>
        public void AgregarAddenda(int tipoProveedor, string sociedad, int noProveedor, int noOc, string moneda, decimal tipoCambio, string idFactura, string correoAviso)
        {
            // The version is fixed here and not taken from the caller.
            _welleLor.Version = "1.0";
            _welleLor.TipoProveedor = tipoProveedor;
            _welleLor.Sociedad = sociedad;
            _welleLor.NoProveedor = noProveedor;
            _welleLor.NoOc = noOc;
            _welleLor.Moneda = moneda;
            _welleLor.TC = tipoCambio;
            _welleLor.IDFactura = idFactura;           // El folio de la factura
            _welleLor.CorreoAviso = correoAviso;
        }

        /// <summary>
        /// Obtiene la addenda como nodo xml para insertarla en el CFDI
        /// Recuerda, es diferente al método para obtener el string XML
        /// </summary>
        public XmlElement GetNodoAddenda()
        {
            // The serialized string omits the XML declaration, so it can be assigned to InnerXml;
            // the returned element belongs to a new XmlDocument and must be imported before
            // appending to another document.
            return _welleLor == null ? null : new XmlDocument { InnerXml = _welleLor.Serialize() }.DocumentElement;
        }
    }
}
