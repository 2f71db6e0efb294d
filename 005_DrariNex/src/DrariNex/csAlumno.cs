/*
 * Holds a student record as five plain string properties, each backed by a field that starts as an
 * empty string, so reads return empty text rather than null unless a caller assigns null.
 */
namespace DrariNex
{
    public class csAlumno
    {
        private string _nombre = string.Empty;
        private string _CURP = string.Empty;
        private string _nivelEducativo = string.Empty;
        private string _matricula = string.Empty;
        private string _grupo = string.Empty;

        public string Nombre { get => _nombre; set => _nombre = value; }
        public string CURP { get => _CURP; set => _CURP = value; }
        public string NivelEducativo { get => _nivelEducativo; set => _nivelEducativo = value; }
        public string Matricula { get => _matricula; set => _matricula = value; }
        public string Grupo { get => _grupo; set => _grupo = value; }
    }
}
