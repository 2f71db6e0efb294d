// Nombres del tipo de base de datos que usan las clases de datos; el valor es el TipoBase de
// Dbase.DefineBase (1 OleDb, 2 SqlClient, 3 MySQL). La base de la empresa es MySQL.
namespace Dbase
{
    public enum TipoConexion
    {
        GetEmpresa = 3
    }

    public static class TipoBasedeDatos
    {
        public const int SQL = 3;
    }

    public enum BaseDeDatos
    {
        btMySQL = 3
    }

    public static class DataAccessProvider
    {
        public const int MySql = 3;
    }
}
