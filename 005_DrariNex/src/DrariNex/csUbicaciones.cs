/*
 * Serializable wrapper pairing an int id with a csCartaPorteUbicaciones that starts as a new empty
 * instance rather than null.
 */
using System;

namespace DrariNex
{
    [Serializable]
    public class csUbicaciones
    {
        private int _idUbicacion;
        private csCartaPorteUbicaciones _ubicacion = new csCartaPorteUbicaciones();

        public int IdUbicacion { get => _idUbicacion; set => _idUbicacion = value; }
        public csCartaPorteUbicaciones Ubicacion { get => _ubicacion; set => _ubicacion = value; }
    }
}
