// Stand-in for the stamping provider's (PAC) service configuration (this project's replacement; see README).
using System;
using System.Collections.Generic;
using System.IO;

namespace PacStandIn
{
    /// <summary>
    /// Ajustes del servicio de timbrado local: puerto en 127.0.0.1, carpeta de datos, cuentas,
    /// RFC del proveedor y de dónde se toman las hojas de la cadena original.
    /// </summary>
    public class ConfiguracionPac
    {
        public int Puerto { get; set; } = 8181;

        /// <summary>
        /// Carpeta donde se guardan el certificado propio, el registro de timbres y los XML timbrados.
        /// </summary>
        public string DirectorioDatos { get; set; } = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "datos");

        /// <summary>
        /// Usuario y contraseña de cada cuenta del servicio.
        /// </summary>
        public Dictionary<string, string> Cuentas { get; set; } = new Dictionary<string, string>();

        public string RfcProveedor { get; set; } = "PAC010101AAA";

        /// <summary>
        /// Contraseña del PKCS#12 con el certificado propio del servicio (pac.pfx).
        /// </summary>
        public string ClaveCertificado { get; set; } = "PacStandIn";

        /// <summary>
        /// Carpeta opcional con las hojas XSLT de la cadena original (cadenaoriginal_4_0.xslt, ...).
        /// </summary>
        public string DirectorioXslt { get; set; }

        /// <summary>
        /// Ruta opcional de QuasaRo.dll, cuyos recursos compilados de cadena original se usan cuando
        /// no hay hoja en DirectorioXslt. Si QuasaRo ya está cargado en el proceso se usa ese.
        /// </summary>
        public string RutaQuasaRo { get; set; }

        /// <summary>
        /// Horas máximas entre la fecha del comprobante y el timbrado.
        /// </summary>
        public int HorasVigenciaFecha { get; set; } = 72;

        /// <summary>
        /// Lee una lista "usuario:clave;usuario2:clave2".
        /// </summary>
        public void AgregarCuentas(string lista)
        {
            if (string.IsNullOrEmpty(lista))
                return;
            foreach (var cuenta in lista.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int separador = cuenta.IndexOf(':');
                if (separador <= 0)
                    continue;
                Cuentas[cuenta.Substring(0, separador).Trim()] = cuenta.Substring(separador + 1);
            }
        }
    }
}
