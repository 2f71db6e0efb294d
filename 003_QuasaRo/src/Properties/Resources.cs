/*
 * Exposes resources embedded in the assembly as static properties. Each getter passes a short file
 * name to Abrir, which prefixes it to form the manifest name and opens the stream. The getter then
 * returns either the raw bytes (the compiled stylesheet assemblies) or the text decoded as UTF-8.
 * Nothing is cached, so every property read opens the resource again and returns a new array or
 * string. A missing resource throws FileNotFoundException instead of returning null.
 */
using System.IO;
using System.Reflection;
using System.Text;

namespace QuasaRo.Properties
{
    /// <summary>
    /// Recursos de la biblioteca: las hojas de cadena original compiladas (ensamblados generados al
    /// compilar a partir de Recursos/Xslt) y las hojas de texto del timbre fiscal digital
    /// (Recursos/XsltTexto), incluidos como recursos del ensamblado.
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// The manifest name is this prefix plus the file name, so "retenciones.dll" is looked up
        /// as "QuasaRo.Recursos.retenciones.dll". A resource embedded under any other name is not
        /// found.
        /// </summary>
        private const string Prefijo = "QuasaRo.Recursos.";

        internal static byte[] cadenaoriginal32Compiled { get { return LeerBytes("cadenaoriginal_3_2.dll"); } }
        internal static byte[] cadenaoriginal_3_3 { get { return LeerBytes("cadenaoriginal_3_3.dll"); } }
        internal static byte[] cadenaoriginal_4_0 { get { return LeerBytes("cadenaoriginal_4_0.dll"); } }
        internal static byte[] retencionesCompiled { get { return LeerBytes("retenciones.dll"); } }

        internal static byte[] AuxiliarCtas_1_1 { get { return LeerBytes("AuxiliarCtas_1_1.dll"); } }
        internal static byte[] AuxiliarFolios_1_1 { get { return LeerBytes("AuxiliarFolios_1_1.dll"); } }
        internal static byte[] BalanzaComprobacion_1_1 { get { return LeerBytes("BalanzaComprobacion_1_1.dll"); } }
        internal static byte[] CatalogoCuentas_1_1 { get { return LeerBytes("CatalogoCuentas_1_1.dll"); } }
        internal static byte[] PolizasPeriodo_1_1 { get { return LeerBytes("PolizasPeriodo_1_1.dll"); } }

        internal static byte[] AuxiliarCtas_1_2 { get { return LeerBytes("AuxiliarCtas_1_2.dll"); } }
        internal static byte[] AuxiliarFolios_1_2 { get { return LeerBytes("AuxiliarFolios_1_2.dll"); } }
        internal static byte[] BalanzaComprobacion_1_2 { get { return LeerBytes("BalanzaComprobacion_1_2.dll"); } }
        internal static byte[] CatalogoCuentas_1_2 { get { return LeerBytes("CatalogoCuentas_1_2.dll"); } }
        internal static byte[] PolizasPeriodo_1_2 { get { return LeerBytes("PolizasPeriodo_1_2.dll"); } }

        internal static string cadenaoriginal_TFD_1_0 { get { return LeerTexto("cadenaoriginal_TFD_1_0.xslt"); } }
        internal static string cadenaoriginal_TFD_11_Propio { get { return LeerTexto("cadenaoriginal_TFD_1_1.xslt"); } }

        private static Stream Abrir(string nombre)
        {
            // GetManifestResourceStream returns null when no resource has exactly this name, and
            // the check below turns that into an exception that names the short file name.
            var stream = typeof(Resources).Assembly.GetManifestResourceStream(Prefijo + nombre);
            if (stream == null)
            {
                throw new FileNotFoundException("No se encontró el recurso " + nombre + " en la biblioteca");
            }
            return stream;
        }

        private static byte[] LeerBytes(string nombre)
        {
            // Both streams are disposed when the block exits, including when CopyTo throws partway
            // through.
            using (var stream = Abrir(nombre))
            using (var ms = new MemoryStream())
            {
                stream.CopyTo(ms);
                // ToArray returns only the bytes that were written, so the array is sized exactly
                // to the resource.
                return ms.ToArray();
            }
        }

        private static string LeerTexto(string nombre)
        {
            // Disposing the reader also closes the resource stream it wraps. A byte order mark at
            // the start of the resource is still detected and stripped, so it never appears in the
            // returned text.
            using (var reader = new StreamReader(Abrir(nombre), Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
