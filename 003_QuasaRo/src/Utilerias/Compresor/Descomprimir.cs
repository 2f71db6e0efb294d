using System;
using System.IO;
using System.Linq;
using Ionic.Zip;

namespace QuasaRo.Utilerias.Compresor
{
    /// <summary>
    /// Extrae la primera entrada de un archivo zip
    /// </summary>
    public class Descomprimir
    {
        /// <summary>
        /// Escribe en ruta el contenido de la primera entrada del zip
        /// </summary>
        public void DescomprimirXML(byte[] zip, string ruta)
        {
            File.WriteAllBytes(ruta, DescomprimirXML(zip));
        }

        /// <summary>
        /// Devuelve el contenido de la primera entrada del zip
        /// </summary>
        public byte[] DescomprimirXML(byte[] zip)
        {
            if (zip == null || zip.Length == 0)
            {
                throw new Exception("El archivo comprimido está vacío");
            }

            using (var entrada = new MemoryStream(zip))
            using (var archivo = ZipFile.Read(entrada))
            {
                var primera = archivo.Entries.FirstOrDefault(e => !e.IsDirectory);
                if (primera == null)
                {
                    throw new Exception("El archivo comprimido no contiene documentos");
                }
                using (var salida = new MemoryStream())
                {
                    primera.Extract(salida);
                    return salida.ToArray();
                }
            }
        }
    }
}
