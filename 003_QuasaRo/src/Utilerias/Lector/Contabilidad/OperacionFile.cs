/*
 * Holds a file's name and raw bytes together with a Guid named HasFile, all freely settable.
 */
using System;

namespace QuasaRo.Utilerias.Lector.Contabilidad
{
    public class OperacionFile
    {
        public string FileName { get; set; }

        /// <summary>
        /// Obtiene o establece el binario del archivo
        /// </summary>
        public byte[] FileBinary { get; set; }

        public Guid HasFile { get; set; }
    }
}
