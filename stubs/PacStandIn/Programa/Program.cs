// Stand-in for the stamping provider's (PAC) SOAP services (this project's replacement; see README).
// Starts ServidorPac on 127.0.0.1 and runs until stopped (Ctrl+C or SIGTERM).
using System;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Threading;

namespace PacStandIn.Servidor
{
    internal static class Program
    {
        /// <summary>
        /// Argumentos (todos opcionales; sin ellos, los appSettings de PacStandIn.Servidor.exe.config):
        /// --puerto N  --datos CARPETA  --xslt CARPETA  --quasaro RUTA\QuasaRo.dll  --cuentas usuario:clave;...
        /// </summary>
        private static int Main(string[] args)
        {
            var configuracion = new ConfiguracionPac();
            string valor;
            if (int.TryParse(ConfigurationManager.AppSettings["Puerto"], NumberStyles.Integer, CultureInfo.InvariantCulture, out int puerto))
                configuracion.Puerto = puerto;
            if (!string.IsNullOrEmpty(valor = ConfigurationManager.AppSettings["DirectorioDatos"]))
                configuracion.DirectorioDatos = valor;
            if (!string.IsNullOrEmpty(valor = ConfigurationManager.AppSettings["DirectorioXslt"]))
                configuracion.DirectorioXslt = valor;
            if (!string.IsNullOrEmpty(valor = ConfigurationManager.AppSettings["RutaQuasaRo"]))
                configuracion.RutaQuasaRo = valor;
            if (!string.IsNullOrEmpty(valor = ConfigurationManager.AppSettings["RfcProveedor"]))
                configuracion.RfcProveedor = valor;
            if (!string.IsNullOrEmpty(valor = ConfigurationManager.AppSettings["ClaveCertificado"]))
                configuracion.ClaveCertificado = valor;
            configuracion.AgregarCuentas(ConfigurationManager.AppSettings["Cuentas"]);

            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--puerto": configuracion.Puerto = int.Parse(args[i + 1], CultureInfo.InvariantCulture); break;
                    case "--datos": configuracion.DirectorioDatos = args[i + 1]; break;
                    case "--xslt": configuracion.DirectorioXslt = args[i + 1]; break;
                    case "--quasaro": configuracion.RutaQuasaRo = args[i + 1]; break;
                    case "--cuentas": configuracion.AgregarCuentas(args[i + 1]); break;
                    default:
                        Console.Error.WriteLine("Argumento desconocido: " + args[i]);
                        return 2;
                }
            }
            configuracion.DirectorioDatos = Path.GetFullPath(configuracion.DirectorioDatos);
            if (string.IsNullOrEmpty(configuracion.DirectorioXslt) && string.IsNullOrEmpty(configuracion.RutaQuasaRo))
                configuracion.DirectorioXslt = BuscarXsltDelProyecto();

            var fin = new ManualResetEvent(false);
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; fin.Set(); };
            AppDomain.CurrentDomain.ProcessExit += (s, e) => fin.Set();

            using (var servidor = new ServidorPac(configuracion))
            {
                servidor.Iniciar();
                Console.WriteLine("PacStandIn escuchando en " + servidor.Direccion + " (datos: " + configuracion.DirectorioDatos
                    + ", hojas: " + (configuracion.DirectorioXslt ?? configuracion.RutaQuasaRo) + ", certificado " + servidor.Motor.Certificado.NoCertificado + ")");
                fin.WaitOne();
            }
            return 0;
        }

        /// <summary>
        /// Las hojas de cadena original de QuasaRo (003_QuasaRo/Recursos/Xslt), buscadas hacia arriba
        /// desde la carpeta del programa; null si no están.
        /// </summary>
        private static string BuscarXsltDelProyecto()
        {
            for (var carpeta = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); carpeta != null; carpeta = carpeta.Parent)
            {
                string ruta = Path.Combine(carpeta.FullName, "003_QuasaRo", "Recursos", "Xslt");
                if (Directory.Exists(ruta))
                    return ruta;
            }
            return null;
        }
    }
}
