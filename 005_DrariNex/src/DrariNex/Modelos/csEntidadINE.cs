/*
 * Holds two integer ids and two strings of one entity record in pass-through properties with no
 * checks.
 */
namespace DrariNex.Modelos
{
    public class csEntidadINE
    {
        /// <summary>
        /// Both ids read 0 until set; no code here links IdContabilidad to any other record or
        /// rejects 0 or negative values.
        /// </summary>
        private int _idEntidadINE;
        private int _idContabilidad;
        /// <summary>
        /// Strings start empty rather than null, though the setters still accept null.
        /// </summary>
        private string _entidad = string.Empty;
        private string _ambito = string.Empty;

        public int IdEntidadINE
        {
            get
            {
                return _idEntidadINE;
            }
            set
            {
                _idEntidadINE = value;
            }
        }
        public int IdContabilidad
        {
            get
            {
                return _idContabilidad;
            }
            set
            {
                _idContabilidad = value;
            }
        }
        public string Entidad
        {
            get
            {
                return _entidad;
            }
            set
            {
                _entidad = value;
            }
        }
        public string Ambito
        {
            get
            {
                return _ambito;
            }
            set
            {
                _ambito = value;
            }
        }

    }
}
