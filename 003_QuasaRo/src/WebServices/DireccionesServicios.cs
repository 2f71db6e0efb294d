using System.Collections.Generic;
using System.Configuration;

namespace QuasaRo.WebServices
{
    /// <summary>
    /// Direcciones de los servicios del PAC tomadas de los appSettings del programa (claves
    /// QuasaRo.cfdiws.CFDiService, QuasaRo.talverio.demo.DigiFact, QuasaRo.talverio.cfd.DigiFact y
    /// QuasaRo.WsTimbrado). Se leen todas juntas la primera vez, antes de construir el primer cliente
    /// SOAP: bajo Mono, en un AppDomain secundario (el de las pruebas), crear un
    /// SoapHttpClientProtocol deja vacíos los appSettings que se lean después.
    /// </summary>
    internal static class DireccionesServicios
    {
        private static readonly Dictionary<string, string> _direcciones = Leer();

        private static Dictionary<string, string> Leer()
        {
            var direcciones = new Dictionary<string, string>();
            foreach (string clave in new[] { "QuasaRo.cfdiws.CFDiService", "QuasaRo.talverio.demo.DigiFact", "QuasaRo.talverio.cfd.DigiFact", "QuasaRo.WsTimbrado" })
                direcciones[clave] = ConfigurationManager.AppSettings[clave];
            return direcciones;
        }

        /// <summary>
        /// La dirección configurada, o la predeterminada (el servicio local en 127.0.0.1:8181).
        /// </summary>
        internal static string Url(string clave, string predeterminada)
        {
            string url;
            return _direcciones.TryGetValue(clave, out url) && !string.IsNullOrEmpty(url) ? url : predeterminada;
        }
    }
}
