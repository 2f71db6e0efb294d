/*
 * Wraps one AddendaAHMSA, fills it through the P01, P02 and P03 steps, then serializes it as UTF-8
 * and hands it to AddendaComprobante, which places it in a stamped CFDI 3.3 or 4.0 file. Each step
 * writes a separate part of the tree, so the steps can run in any order or more than once, and the
 * last value set wins. Every string passes through CGlobal.GetSafeString before it is stored, and
 * any step never called leaves its attributes null, so they are omitted.
 */
using System.Globalization;
using System.Text;

namespace QuasaRo.Addendas.AHMSA
{
    /// <summary>
    /// Llena la addenda AHMSA paso a paso y la guarda en un CFDI ya timbrado
    /// </summary>
    public class FachadaAHMSA
    {
        /// <summary>
        /// Created once per facade and never replaced, so each Guardar call serializes whatever the
        /// steps have set up to that moment.
        /// </summary>
        private readonly AddendaAHMSA _ahmsa;

        public FachadaAHMSA()
        {
            _ahmsa = new AddendaAHMSA();
        }

        public void P01Documento(string clase, string tipo)
        {
            _ahmsa.Documento.Clase = CGlobal.GetSafeString(clase);
            _ahmsa.Documento.Tipo = CGlobal.GetSafeString(tipo);
        }

        public void P02Encabezado(string proveedor, string sociedad, string division, string correo, string moneda)
        {
            _ahmsa.Documento.Encabezado.NumProveedor = CGlobal.GetSafeString(proveedor);
            _ahmsa.Documento.Encabezado.Sociedad = CGlobal.GetSafeString(sociedad);
            _ahmsa.Documento.Encabezado.Division = CGlobal.GetSafeString(division);
            _ahmsa.Documento.Encabezado.Correo = CGlobal.GetSafeString(correo);
            _ahmsa.Documento.Encabezado.Moneda = CGlobal.GetSafeString(moneda);
        }

        /// <summary>
        /// Las fechas llegan como fecha corta en la cultura del hilo (o nulas) y se escriben como yyyy-MM-dd
        /// </summary>
        public void P03Detalle(string pedido, string recepcion, string hojaServicio, string transporte, string ctaxPag,
            string ejercicio, string fechaInicio, string fechaFin)
        {
            var detalle = _ahmsa.Documento.Detalle;
            detalle.Pedido = CGlobal.GetSafeString(pedido);
            detalle.Recepcion = CGlobal.GetSafeString(recepcion);
            detalle.HojaServicio = CGlobal.GetSafeString(hojaServicio);
            detalle.Transporte = CGlobal.GetSafeString(transporte);
            detalle.CtaxPag = CGlobal.GetSafeString(ctaxPag);
            detalle.Ejercicio = CGlobal.GetSafeString(ejercicio);
            // When GetSafeDateTime yields null, the ?. leaves FechaInicio null and the attribute
            // is dropped. Otherwise only the date part is kept, written in invariant culture with
            // month and day padded to two digits; FechaFin follows the same rule.
            detalle.FechaInicio = CGlobal.GetSafeDateTime(fechaInicio, true)?.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            detalle.FechaFin = CGlobal.GetSafeDateTime(fechaFin, true)?.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        public void GuardarCfdiV33(string xmlOrigen, string xmlDestino)
        {
            // Serializes with Encoding.UTF8 rather than the parameterless overload, and the
            // resulting string is what AddendaComprobante parses into the node it attaches.
            AddendaComprobante.GuardarCfdiV33(_ahmsa.Serialize(Encoding.UTF8), xmlOrigen, xmlDestino);
        }

        public void GuardarCfdiV40(string xmlOrigen, string xmlDestino)
        {
            AddendaComprobante.GuardarCfdiV40(_ahmsa.Serialize(Encoding.UTF8), xmlOrigen, xmlDestino);
        }
    }
}
