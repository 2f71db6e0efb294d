using System.Data;
using System.Data.SqlClient;
namespace Dbase{
    /// <summary>
    /// Contract shared by the three back ends. Callers open once, run work, then close; the close
    /// commits or rolls back depending on whether an error was flagged, except where a back end
    /// commits per command.
    /// </summary>
    public abstract class Comandos
    {
        /// <summary>
        /// Connection string, set by DefineBase before AbreConexion is called.
        /// </summary>
        public string DatosConexion = "";
        public abstract System.Data.DataTable Consulta(string SQL,bool timeout=false);
        public abstract System.Data.DataTable ConsultaSP(string NomSP, SqlParameter[] sqlParameter, bool timeout = false);
        public abstract object ConsultaDato(string SQL, bool timeout = false);
        public abstract object ConsultaConBlobs(string SQL,bool timeout=false);
        public abstract void AbreConexion();
        public abstract void CierraConexion();
        public abstract void Ejecuta(string Tipo, string SQL, SqlParameter[] sqlParameter, bool timeout = false);
        public abstract void Ejecuta(string SQL,bool timeout=false);
        public abstract void EjecutaScript(string Script, bool timeout = false);
        public abstract int SelectMaxID(string llave, string tabla);
        public abstract object Conexion();
        public abstract object Transaccion();
        public abstract void Error(bool Valor);
    }
}
