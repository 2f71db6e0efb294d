/*
 * Holds one field's name and type on the PDOX side and its name and type on the SQL side, as four
 * plain strings.
 */
namespace JALRATO
{
    public class CamposMigracion
    {
        /// <summary>
        /// All four values start as empty strings; the setters accept any value, including null.
        /// </summary>
        private string _nombrePDOX = string.Empty;
        private string _tipoPDOX = string.Empty;
        private string _nombreSQL = string.Empty;
        private string _tipoSQL = string.Empty;

        public CamposMigracion()
        { }

        public string NombrePDOX
        {
            get { return _nombrePDOX; }
            set { _nombrePDOX = value; }
        }
        public string TipoPDOX
        {
            get { return _tipoPDOX; }
            set { _tipoPDOX = value; }
        }
        public string NombreSQL
        {
            get { return _nombreSQL; }
            set { _nombreSQL = value; }
        }
        public string TipoSQL
        {
            get { return _tipoSQL; }
            set { _tipoSQL = value; }
        }

    }

}
