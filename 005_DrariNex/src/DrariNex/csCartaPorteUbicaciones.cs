/*
 * Holds one route leg of a transport document as a serializable record. It has a mirrored set of
 * origin and destination fields, each side with folio, RFC, name and address parts, plus departure
 * and arrival times and a distance. Properties map one-to-one onto fields with no checks, so
 * nothing enforces that arrival follows departure or that the distance is positive. csUbicaciones
 * wraps an instance of this type with its own integer id.
 */
using System;

namespace DrariNex
{
    [Serializable]
    public class csCartaPorteUbicaciones
    {
        /// <summary>
        /// A string id, separate from the int IdUbicacion that csUbicaciones keeps alongside it;
        /// changing one does not update the other.
        /// </summary>
        private string _idUbicacion = string.Empty;

        /// <summary>
        /// Every string field starts as an empty string, so a blank address part reads as empty
        /// text rather than null unless a caller assigns null.
        /// </summary>
        private string _folio_Origen = string.Empty;
        private string _folio_Destino = string.Empty;
        private string _RFC_Origen = string.Empty;
        private string _nombre_Origen = string.Empty;
        private string _calle_Origen = string.Empty;
        private string _numExt_Origen = string.Empty;
        private string _numInt_Origen = string.Empty;
        private string _colonia_Origen = string.Empty;
        private string _localidad_Origen = string.Empty;
        private string _municipio_Origen = string.Empty;
        private string _estado_Origen = string.Empty;
        private string _pais_Origen = string.Empty;
        private string _codigoPostal_Origen = string.Empty;
        private string _referencia_Origen = string.Empty;

        /// <summary>
        /// A DateTime that was never set holds DateTime.MinValue, not null; callers that need to
        /// tell an unset departure from a real one must compare against that value.
        /// </summary>
        private DateTime _fechaSalida;

        private string _RFC_Destino = string.Empty;
        private string _nombre_Destino = string.Empty;
        private string _calle_Destino = string.Empty;
        private string _numExt_Destino = string.Empty;
        private string _numInt_Destino = string.Empty;
        private string _colonia_Destino = string.Empty;
        private string _localidad_Destino = string.Empty;
        private string _municipio_Destino = string.Empty;
        private string _estado_Destino = string.Empty;
        private string _pais_Destino = string.Empty;
        private string _codigoPostal_Destino = string.Empty;
        private string _referencia_Destino = string.Empty;

        /// <summary>
        /// Same default as FechaSalida, and no code here compares the two dates.
        /// </summary>
        private DateTime _fechaLlegada;

        /// <summary>
        /// Starts at 0; the field carries no unit, and negative values are accepted.
        /// </summary>
        private decimal _distancia;

        /// <summary>
        /// Each property passes straight through to its field. The origin and destination groups
        /// follow the same _Origen and _Destino suffix pattern, so adding a part to one side and
        /// not the other breaks that symmetry.
        /// </summary>
        public string IdUbicacion { get => _idUbicacion; set => _idUbicacion = value; }
        public DateTime FechaSalida { get => _fechaSalida; set => _fechaSalida = value; }
        public DateTime FechaLlegada { get => _fechaLlegada; set => _fechaLlegada = value; }
        public decimal Distancia { get => _distancia; set => _distancia = value; }
        public string Folio_Origen { get => _folio_Origen; set => _folio_Origen = value; }
        public string RFC_Origen { get => _RFC_Origen; set => _RFC_Origen = value; }
        public string Nombre_Origen { get => _nombre_Origen; set => _nombre_Origen = value; }
        public string Calle_Origen { get => _calle_Origen; set => _calle_Origen = value; }
        public string NumExt_Origen { get => _numExt_Origen; set => _numExt_Origen = value; }
        public string NumInt_Origen { get => _numInt_Origen; set => _numInt_Origen = value; }
        public string Colonia_Origen { get => _colonia_Origen; set => _colonia_Origen = value; }
        public string Localidad_Origen { get => _localidad_Origen; set => _localidad_Origen = value; }
        public string Municipio_Origen { get => _municipio_Origen; set => _municipio_Origen = value; }
        public string Estado_Origen { get => _estado_Origen; set => _estado_Origen = value; }
        public string Pais_Origen { get => _pais_Origen; set => _pais_Origen = value; }
        public string CodigoPostal_Origen { get => _codigoPostal_Origen; set => _codigoPostal_Origen = value; }
        public string Referencia_Origen { get => _referencia_Origen; set => _referencia_Origen = value; }
        public string Folio_Destino { get => _folio_Destino; set => _folio_Destino = value; }
        public string RFC_Destino { get => _RFC_Destino; set => _RFC_Destino = value; }
        public string Nombre_Destino { get => _nombre_Destino; set => _nombre_Destino = value; }
        public string Calle_Destino { get => _calle_Destino; set => _calle_Destino = value; }
        public string NumExt_Destino { get => _numExt_Destino; set => _numExt_Destino = value; }
        public string NumInt_Destino { get => _numInt_Destino; set => _numInt_Destino = value; }
        public string Colonia_Destino { get => _colonia_Destino; set => _colonia_Destino = value; }
        public string Localidad_Destino { get => _localidad_Destino; set => _localidad_Destino = value; }
        public string Municipio_Destino { get => _municipio_Destino; set => _municipio_Destino = value; }
        public string Estado_Destino { get => _estado_Destino; set => _estado_Destino = value; }
        public string Pais_Destino { get => _pais_Destino; set => _pais_Destino = value; }
        public string CodigoPostal_Destino { get => _codigoPostal_Destino; set => _codigoPostal_Destino = value; }
        public string Referencia_Destino { get => _referencia_Destino; set => _referencia_Destino = value; }

    }
}
