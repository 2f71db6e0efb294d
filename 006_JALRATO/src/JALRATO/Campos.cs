namespace JALRATO
{
    /// <summary>
    /// Campo de una tabla en las migraciones: Nombre del campo y Tipo (DATA_TYPE de OleDb del lado
    /// Paradox, nombre del tipo .NET del lado MySQL/SQL Server).
    /// </summary>
    public class Campos
    {
        private string _nombre = string.Empty;
        private string _tipo = string.Empty;

        public Campos()
        { }

        public string Nombre
        {
            get { return _nombre; }
            set { _nombre = value; }
        }

        public string Tipo
        {
            get { return _tipo; }
            set { _tipo = value; }
        }
    }
}
