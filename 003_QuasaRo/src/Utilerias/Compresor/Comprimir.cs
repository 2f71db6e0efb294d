using System;
using System.IO;
using Ionic.Zip;

namespace QuasaRo.Utilerias.Compresor
{
    /// <summary>
    /// Empaqueta un documento en un archivo zip con una sola entrada
    /// </summary>
    public class Comprimir
    {
        /// <summary>
        /// Devuelve los bytes de un zip con una entrada llamada nombreArchivo, cuyo contenido es el
        /// resto del flujo a partir de su posición actual (quien llama debe rebobinarlo antes)
        /// </summary>
        public byte[] ComprimirMS(Stream flujo, string nombreArchivo)
        {
            if (flujo == null)
            {
                throw new ArgumentNullException("flujo");
            }

            byte[] contenido;
            using (var copia = new MemoryStream())
            {
                flujo.CopyTo(copia);
                contenido = copia.ToArray();
            }

            using (var zip = new ZipFile())
            using (var salida = new MemoryStream())
            {
                zip.AddEntry(nombreArchivo, contenido);
                zip.Save(salida);
                return salida.ToArray();
            }
        }
    }
}
