using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace Dbase.MSSQL {
    /// <summary>
    /// Same open/commit-at-close model as the MySQL back end, but without open retries and without
    /// a default timeout.
    /// </summary>
    public class Datos : Comandos
    {
        private bool _error;
        private SqlConnection _Conexion;
        private SqlTransaction _Transaccion;
        
        public bool error {
            get {
                return this._error;
            }
            set {
                this._error = value;
            }
        }
        
        public override System.Data.DataTable Consulta(string SQL, bool timeout = false) {
            if ((this._Conexion == null)) {
                throw new Exception("Error al ejecutar la consulta, no se aperturó la conexión");
            }
            try {
                if ((SQL.Trim().Length == 0)) {
                    throw new Exception("La consulta esta vacia");
                }
                using (SqlCommand command = new SqlCommand(SQL, this._Conexion, this._Transaccion)) {
                    try {
                        // When timeout is false, the provider default timeout applies.
                        if (timeout) {
                            command.CommandTimeout = Int32.MaxValue;
                        }
                        command.CommandText = SQL;
                        SqlDataAdapter oDataAdapter = new SqlDataAdapter(command);
                        System.Data.DataTable DataTableConsulta = new System.Data.DataTable();
                        oDataAdapter.Fill(DataTableConsulta);
                        return DataTableConsulta;
                    }
                    catch (Exception ex) {
                        throw new Exception(("Error al ejecutar la consulta:" + ex.Message));
                    }
                }
            }
            catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }
        
        public override System.Data.DataTable ConsultaSP(string NomSP, SqlParameter[] sqlParameter, bool timeout = false) {
            if ((this._Conexion == null)) {
                throw new Exception("Error al ejecutar la consulta, no se aperturó la conexión");
            }
            try {
                if ((NomSP.Trim().Length == 0)) {
                    throw new Exception("El nombre del Stored Procedure esta vacío");
                }
                // This back end enlists stored procedure queries in the transaction. SqlClient
                // requires a transaction-bound connection's commands to carry it.
                using (SqlCommand command = new SqlCommand(NomSP, this._Conexion, this._Transaccion)) {
                    try {
                        if (timeout) {
                            command.CommandTimeout = Int32.MaxValue;
                        }
                        command.CommandType = System.Data.CommandType.StoredProcedure;
                        // Only name and value are copied, so output parameters of a query
                        // procedure are not returned.
                        foreach (SqlParameter param in sqlParameter) {
                            command.Parameters.AddWithValue(param.ParameterName, param.Value);
                        }
                        SqlDataAdapter oDataAdapter = new SqlDataAdapter(command);
                        System.Data.DataTable DataTableConsulta = new System.Data.DataTable();
                        oDataAdapter.Fill(DataTableConsulta);
                        return DataTableConsulta;
                    }
                    catch (Exception ex) {
                        throw new Exception(("Error al ejecutar la consulta mediante SP:" + ex.Message));
                    }
                }
            }
            catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }
        
        public override object ConsultaDato(string SQL, bool timeout = false) {
            if ((this._Conexion == null)) {
                throw new Exception("Error al ejecutar la consulta, no se aperturó la conexión");
            }
            try {
                using (SqlCommand conn = new SqlCommand(SQL, this._Conexion, this._Transaccion)) {
                    if (timeout) {
                        conn.CommandTimeout = Int32.MaxValue;
                    }
                    conn.CommandText = SQL;
                    return conn.ExecuteScalar();
                }
            }
            catch (Exception ex) {
                this.error = true;
                throw new Exception(("Error de acceso a datos, Error: " + ex.ToString()));
            }
        }
        
        public override object ConsultaConBlobs(string SQL, bool timeout = false) {
            if ((this._Conexion == null)) {
                throw new Exception("Error al ejecutar la consulta, no se aperturó la conexión");
            }
            try {
                using (SqlCommand command = new SqlCommand(SQL, this._Conexion, this._Transaccion)) {
                    if (timeout) {
                        command.CommandTimeout = Int32.MaxValue;
                    }
                    command.CommandText = SQL;
                    // The reader is returned after its command is disposed. It must be closed
                    // before the next command, because only one open reader is allowed per
                    // connection by default.
                    return command.ExecuteReader();
                }
            }
            catch (Exception ex) {
                this.error = true;
                throw new Exception(("Error de acceso a datos, Error: " + ex.ToString()));
            }
        }
        
        public override void AbreConexion() {
            try {
                this._Conexion = new SqlConnection(this.DatosConexion);
                this._Conexion.Open();
                this._Transaccion = this._Conexion.BeginTransaction();
                this.error = false;
            }
            catch (SqlException ex) {
                // Only this message text gets the friendly network hint; every other SqlException
                // keeps its full details.
                if (ex.Message.Contains("Unable to connect")) {
                    throw new Exception("No se logró la conexión con la base de datos, favor de verificar el enlace de red o bien que la base de datos se encuentre activa");
                }
                else {
                    throw new Exception(("Error de conexión: " + ex.ToString()));
                }
            }
            catch (Exception ex) {
                throw new Exception(("Error de conexión: " + ex.ToString()));
            }
        }
        
        public override void CierraConexion() {
            if ((this._Conexion == null)) {
                throw new Exception("Error en cierre de conexión, no se aperturo la conexión");
            }
            // If the connection is not open, no commit or rollback happens and it is not disposed.
            if ((this._Conexion.State == ConnectionState.Open)) {
                try {
                    if (this.error) {
                        this._Transaccion.Rollback();
                    }
                    else {
                        this._Transaccion.Commit();
                    }
                }
                catch (Exception ex) {
                    throw new Exception(("Error en cierre de conexión: " + ex.ToString()));
                }
                finally {
                    if ((this._Conexion != null)) {
                        this._Conexion.Close();
                        this._Conexion.Dispose();
                    }
                }
            }
        }
        
        public override void Ejecuta(string Tipo, string SQL, SqlParameter[] sqlParameter, bool timeout = false) {
            if ((this._Conexion == null)) {
                throw new Exception("Error al ejecutar el comando, no se aperturó la conexión");
            }
            using (SqlCommand command = new SqlCommand(SQL, this._Conexion, this._Transaccion)) {
                if ((Tipo.ToUpper() == "SQL")) {
                    command.CommandType = System.Data.CommandType.Text;
                }
                else {
                    command.CommandType = System.Data.CommandType.StoredProcedure;
                }
                foreach (SqlParameter param in sqlParameter) {
                    command.Parameters.AddWithValue(param.ParameterName, param.Value);
                    if ((param.Direction == ParameterDirection.Input)) {
                        command.Parameters[param.ParameterName].Direction = ParameterDirection.Input;
                    }
                    if ((param.Direction == ParameterDirection.Output)) {
                        command.Parameters[param.ParameterName].Direction = ParameterDirection.Output;
                        // Output and InputOutput parameters need the type and size from the
                        // caller. Without them, string outputs get a size of 0 and fail.
                        command.Parameters[param.ParameterName].SqlDbType = param.SqlDbType;
                        command.Parameters[param.ParameterName].Size = param.Size;
                    }
                    if ((param.Direction == ParameterDirection.InputOutput)) {
                        command.Parameters[param.ParameterName].Direction = ParameterDirection.InputOutput;
                        command.Parameters[param.ParameterName].SqlDbType = param.SqlDbType;
                        command.Parameters[param.ParameterName].Size = param.Size;
                    }
                }
                try {
                    if (timeout) {
                        command.CommandTimeout = Int32.MaxValue;
                    }
                    command.ExecuteNonQuery();
                    // Output and InputOutput values are copied back to the caller.
                    foreach (SqlParameter param in sqlParameter.Where(p => p.Direction == ParameterDirection.Output || p.Direction == ParameterDirection.InputOutput)) {
                        param.Value = command.Parameters[param.ParameterName].Value;
                    }
                }
                catch (Exception ex) {
                    this.error = true;
                    throw new Exception(("Error al insertar a datos, Error: " + ex.ToString()));
                }
            }
        }
        
        public override void Ejecuta(string SQL, bool timeout = false) {
            if ((this._Conexion == null)) {
                throw new Exception("Error al ejecutar el comando, no se aperturó la conexión");
            }
            using (SqlCommand command = new SqlCommand(SQL, this._Conexion, this._Transaccion)) {
                command.CommandType = System.Data.CommandType.Text;
                try {
                    if (timeout) {
                        command.CommandTimeout = Int32.MaxValue;
                    }
                    command.ExecuteNonQuery();
                }
                catch (Exception ex) {
                    this.error = true;
                    throw new Exception(("Error al insertar a datos: " + ex.ToString()));
                }
            }
        }
        
        public override int SelectMaxID(string llave, string tabla) {
            try {
                // "]" is doubled to keep the name inside brackets. For example, a]b becomes
                // [a]]b].
                string comando = ("SELECT (Max([" 
                            + ((llave ?? string.Empty).Replace("]", "]]") + ("]) + 1) AS MaxID FROM [" 
                            + ((tabla ?? string.Empty).Replace("]", "]]") + "]"))));
                object Resp = this.ConsultaDato(comando);
                // NULL (empty table) or no row yields 1. Otherwise the result is max+1.
                if ((Resp != null)) {
                    if (Convert.IsDBNull(Resp)) {
                        return 1;
                    }
                    return int.Parse(Resp.ToString());
                }
                return 1;
            }
            catch (Exception ex) {
                throw new Exception(("Error SelectMaxID: " + ex.Message));
            }
        }
        
        public override object Conexion() {
            return this._Conexion;
        }
        
        public override object Transaccion() {
            return this._Transaccion;
        }
        
        /// <summary>
        /// Valor true flags a rollback at close; false clears the flag so close commits.
        /// </summary>
        public override void Error(bool Valor) {
            this.error = Valor;
        }
        
        /// <summary>
        /// Does nothing on this back end.
        /// </summary>
        public override void EjecutaScript(string Script, bool timeout = true) {
        }
    }
}
