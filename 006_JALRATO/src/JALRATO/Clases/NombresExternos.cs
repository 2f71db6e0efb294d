// Nombres que el código de JALRATO escribe y que ninguna parte define: códigos de motor de
// Dbase.DefineBase (1 OleDb, 2 SqlClient, 3 MySQL), espacios de nombres que solo aparecen en
// `using`, y alias globales.

global using Theme = System.Windows.Forms.Theme;

namespace Dbase
{
    /// <summary>
    /// Código de motor de DefineBase que EditorMySQLDevex pasa como TiposBase.MySQL.
    /// </summary>
    internal static class TiposBase
    {
        public const int MySQL = 3;
    }
}

namespace Dbase.ParametrosDB
{
    /// <summary>
    /// Código de motor de DefineBase que GeneradorSQLDevex pasa como enumTipoMotor.SQLServer.
    /// </summary>
    internal static class enumTipoMotor
    {
        public const int SQLServer = 2;
    }
}

// Solo se nombran en `using` (BrowserMySQLDevex, GeneradorSQLDevex, InterpreteMySQLDevex).
namespace Dbase.ComandosDBase { }
namespace Dbase.ApplicationBlocks.Data { }
namespace Esquema { }
