/*
 * Holds one Vitro addenda as a set of serializable key values; csAddendasUtil turns it into bytes
 * and back with BinaryFormatter, and fills it by property name from stored key/value rows.
 */
using System;

namespace DrariNex
{
    /// <summary>
    /// Serializable is required because SerializaVitro and DeserializaVitro pass the whole object
    /// through BinaryFormatter, which writes these private backing fields rather than the
    /// properties.
    /// </summary>
    [Serializable]
    public class csAddendaVitro
    {
        public int IdAddenda { get => _idAddenda; set => _idAddenda = value; }
        public string Estatus { get => _estatus; set => _estatus = value; }
        public string OrdenCompra { get => _ordenCompra; set => _ordenCompra = value; }
        public string Identificador { get => _identificador; set => _identificador = value; }
        public string Documento { get => _documento; set => _documento = value; }
        public string NumEntrada { get => _numEntrada; set => _numEntrada = value; }
        public string Proveedor { get => _proveedor; set => _proveedor = value; }
        public string Codigo { get => _codigo; set => _codigo = value; }

        private int _idAddenda = 0;
        private string _codigo = string.Empty;
        private string _proveedor = string.Empty;
        private string _estatus = string.Empty;
        private string _ordenCompra = string.Empty;
        private string _identificador = string.Empty;
        private string _documento = string.Empty;
        private string _numEntrada = string.Empty;
    }
}
