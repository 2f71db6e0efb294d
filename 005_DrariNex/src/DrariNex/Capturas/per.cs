/*
 * Holds one menu entry's two integer ids, its text and five independent boolean values as a
 * mutable data object with no logic or validation.
 */
namespace DrariNex.Capturas
{
    public class per
    {
        /// <summary>
        /// Both ids default to -1 until a caller sets them, and the setters accept any int.
        /// </summary>
        private int _idMenu = -1;
        private int _parentId = -1;
        /// <summary>
        /// Starts as an empty string rather than null, though the setter will store null.
        /// </summary>
        private string _menu = string.Empty;
        private bool _altas;
        /// <summary>
        /// All five booleans start false, and the class enforces no relation between them.
        /// </summary>
        private bool _bajas;
        private bool _cambios;
        private bool _consulta;
        private bool _acceso;

        public int IdMenu
        {
            get { return _idMenu; }
            set { _idMenu = value; }
        }
        public int ParentId
        {
            get { return _parentId; }
            set { _parentId = value; }
        }
        public string Menu
        {
            get { return _menu; }
            set { _menu = value; }
        }
        public bool Altas
        {
            get { return _altas; }
            set { _altas = value; }
        }
        public bool Bajas
        {
            get { return _bajas; }
            set { _bajas = value; }
        }
        public bool Cambios
        {
            get { return _cambios; }
            set { _cambios = value; }
        }
        public bool Consulta
        {
            get { return _consulta; }
            set { _consulta = value; }
        }
        public bool Acceso
        {
            get { return _acceso; }
            set { _acceso = value; }
        }
    }
}
