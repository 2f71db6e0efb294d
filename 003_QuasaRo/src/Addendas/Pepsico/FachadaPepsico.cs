/*
 * Accumulates one requestCFD addenda across calls and then embeds it into an already stamped CFDI
 * file. P00DatosGenerales fills the request, document and provider attributes, P01AgregarRecepcion
 * is called once per line and groups lines by reception id, and either GuardarCfdi method
 * serializes the accumulated state as UTF-8 and passes it to AddendaComprobante with the source
 * and target paths. All calls share the single private addenda, so the data calls must come before
 * saving.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace QuasaRo.Addendas.Pepsico
{
    /// <summary>
    /// Llena la addenda requestCFD de Pepsico y la guarda en un CFDI ya timbrado
    /// </summary>
    public class FachadaPepsico
    {
        /// <summary>
        /// Lives as long as the facade; every call mutates this one instance, and a repeated
        /// P00DatosGenerales overwrites the earlier values.
        /// </summary>
        private readonly AddendaRequestCFD _pepsico;

        public FachadaPepsico()
        {
            _pepsico = new AddendaRequestCFD();
        }

        /// <summary>
        /// tipoDocumento: "1" factura, "2" otro documento
        /// </summary>
        public void P00DatosGenerales(string referencia, string uuid, string tipoDocumento, string proveedor,
            string idSolicitudPago, string serie, string folio)
        {
            _pepsico.idSolicitudPago = CGlobal.GetSafeString(idSolicitudPago);
            _pepsico.Documento.referencia = CGlobal.GetSafeString(referencia);
            _pepsico.Documento.folioUUID = CGlobal.GetSafeString(uuid);
            _pepsico.Documento.tipoDoc = CGlobal.GetSafeString(tipoDocumento);
            _pepsico.Documento.serie = CGlobal.GetSafeString(serie);
            _pepsico.Documento.folio = CGlobal.GetSafeString(folio);
            _pepsico.Proveedor.idProveedor = CGlobal.GetSafeString(proveedor);
        }

        /// <summary>
        /// Agrega un concepto a la recepción (GR) indicada, creándola la primera vez
        /// </summary>
        public void P01AgregarRecepcion(string idRecepcion, decimal cantidad, string unidad, string descripcion,
            decimal valorUnitario, decimal importe)
        {
            // The lookup key is normalized the same way as the stored idRecepcion, and == compares
            // ordinally, so ids differing only in case form separate receptions. Example: ids GR1,
            // GR1, GR2 give two Recepcion elements in first-seen order, the first with two
            // Concepto entries.
            var clave = CGlobal.GetSafeString(idRecepcion);
            var recepcion = _pepsico.Recepcion.FirstOrDefault(a => a.idRecepcion == clave);
            if (recepcion == null)
            {
                recepcion = new AddendaRequestCFDRecepcion { idRecepcion = clave };
                _pepsico.Recepcion.Add(recepcion);
            }
            if (recepcion.Concepto == null)
                recepcion.Concepto = new List<AddendaRequestCFDRecepcionConcepto>();

            // cantidad is stored as given, while valorUnitario and importe pass through
            // CGlobal.GetSafeDecimal first.
            recepcion.Concepto.Add(new AddendaRequestCFDRecepcionConcepto
            {
                cantidad = cantidad,
                unidad = CGlobal.GetSafeString(unidad),
                descripcion = CGlobal.GetSafeString(descripcion),
                valorUnitario = CGlobal.GetSafeDecimal(valorUnitario),
                importe = CGlobal.GetSafeDecimal(importe)
            });
        }

        public void GuardarCfdiV33(string xmlOrigen, string xmlDestino)
        {
            AddendaComprobante.GuardarCfdiV33(_pepsico.Serialize(Encoding.UTF8), xmlOrigen, xmlDestino);
        }

        public void GuardarCfdiV40(string xmlOrigen, string xmlDestino)
        {
            AddendaComprobante.GuardarCfdiV40(_pepsico.Serialize(Encoding.UTF8), xmlOrigen, xmlDestino);
        }
    }
}
