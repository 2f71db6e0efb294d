using System;
using System.Data;
using MySql.Data.MySqlClient;
using System.Data.SqlClient;
using Dbase;
using System.IO;
using System.Threading;

namespace Dbase.MySQL{
    
    /// <summary>
    /// Holds one connection and one transaction for the lifetime of AbreConexion..CierraConexion.
    /// Every command joins that transaction, so work is committed only at close.
    /// </summary>
    public class Datos : Comandos
    {
        /// <summary>
        /// Once set, this stays true until the next AbreConexion or Error(false). It makes CierraConexion
        /// roll back everything done since the open.
        /// </summary>
        private bool _error;
        private MySqlConnection _Conexion;
        private MySqlTransaction _Transaccion;
        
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
                using (MySqlCommand command = new MySqlCommand(SQL, this._Conexion, this._Transaccion)) {
                    try {
                        if (timeout) {
                            // Int32.MaxValue effectively removes the limit. Otherwise 6000 seconds
                            // is used, unlike the other back ends, which keep the provider
                            // default.
                            command.CommandTimeout = Int32.MaxValue;
                        }
                        else {
                            command.CommandTimeout = 6000;
                        }
                        command.CommandText = SQL;
                        MySqlDataAdapter oDataAdapter = new MySqlDataAdapter(command);
                        System.Data.DataTable DataTableConsulta = new System.Data.DataTable();
                        oDataAdapter.Fill(DataTableConsulta);
                        return DataTableConsulta;
                    }
                    catch (Exception ex) {
                        throw new Exception(("Error al ejecutar la consulta: " + ex.ToString()));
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
                // No transaction is passed here, unlike the other commands on this connection.
                using (MySqlCommand command = new MySqlCommand(NomSP, this._Conexion)) {
                    try {
                        if (timeout) {
                            command.CommandTimeout = Int32.MaxValue;
                        }
                        else {
                            command.CommandTimeout = 6000;
                        }
                        command.CommandType = System.Data.CommandType.StoredProcedure;
                        // A null array throws here. Only name and value are copied; direction,
                        // type and size are dropped.
                        foreach (SqlParameter param in sqlParameter) {
                            command.Parameters.AddWithValue(param.ParameterName, param.Value);
                        }
                        MySqlDataAdapter oDataAdapter = new MySqlDataAdapter(command);
                        System.Data.DataTable DataTableConsulta = new System.Data.DataTable();
                        oDataAdapter.Fill(DataTableConsulta);
                        return DataTableConsulta;
                    }
                    catch (Exception ex) {
                        throw new Exception(("Error al ejecutar la consulta mediante SP:" + ex.ToString()));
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
                using (MySqlCommand conn = new MySqlCommand(SQL, this._Conexion, this._Transaccion)) {
                    if (timeout) {
                        conn.CommandTimeout = Int32.MaxValue;
                    }
                    else {
                        conn.CommandTimeout = 6000;
                    }
                    conn.CommandText = SQL;
                    return conn.ExecuteScalar();
                }
            }
            catch (Exception ex) {
                // Flags the whole transaction for rollback at close, even if the caller catches
                // this exception.
                this.error = true;
                throw new Exception(("Error de acceso a datos, Error: " + ex.ToString()));
            }
        }
        
        public override object ConsultaConBlobs(string SQL, bool timeout = false) {
            if ((this._Conexion == null)) {
                throw new Exception("Error al ejecutar la consulta, no se aperturó la conexión");
            }
            try {
                using (MySqlCommand command = new MySqlCommand(SQL, this._Conexion, this._Transaccion)) {
                    if (timeout) {
                        command.CommandTimeout = Int32.MaxValue;
                    }
                    else {
                        command.CommandTimeout = 6000;
                    }
                    command.CommandText = SQL;
                    // The reader is returned after its command is disposed. The caller must close
                    // it before running anything else on this connection.
                    return command.ExecuteReader();
                }
            }
            catch (Exception ex) {
                this.error = true;
                throw new Exception(("Error de acceso a datos, Error: " + ex.ToString()));
            }
        }
        
        public override void AbreConexion() {
            int Intentos = 0;
            string Log = string.Empty;
            // Up to four attempts in total (0..3), and only for stream-read failures, with 2 s
            // between them. So a persistent failure costs about 8 s before it throws. Any other
            // error throws at once.
            while ((Intentos <= 3)) {
                try {
                    this._Conexion = new MySqlConnection(this.DatosConexion);
                    // Ping on a connection that is not yet open is expected to return false, which
                    // leads into Open.
                    if (!this._Conexion.Ping()) {
                        this._Conexion.Open();
                    }
                    this._Transaccion = this._Conexion.BeginTransaction();
                    this.error = false;
                    // Setting 4 ends the loop on success.
                    Intentos = 4;
                }
                catch (Exception ex) {
                    if (ex.Message.Contains("Reading from the stream has failed")) {
                        System.Threading.Thread.Sleep(2000);
                        Intentos = (Intentos + 1);
                        if ((Intentos > 3)) {
                            if ((ex.InnerException != null)) {
                                Log = (Log + ("INNER: " + ex.InnerException.Message));
                            }
                            Log = (Log + (" MESSAGE: " + ex.Message));
                            throw new Exception(Log);
                        }
                    }
                    else {
                        if ((ex.InnerException != null)) {
                            Log = (Log + ("INNER: " + ex.InnerException.Message));
                        }
                        Log = (Log + (" MESSAGE: " + ex.Message));
                        throw new Exception(Log);
                    }
                }
            }
        }
        
        public override void CierraConexion() {
            if ((this._Conexion == null)) {
                throw new Exception("Error en cierre de conexión, no se aperturo la conexión");
            }
            // If the connection is not open, nothing is committed and nothing is disposed.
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
                    throw new Exception(("Error en cierre de conexión: " + ex.Message));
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
            using (MySqlCommand command = new MySqlCommand(SQL, this._Conexion, this._Transaccion)) {
                if ((Tipo.ToUpper() == "SQL")) {
                    command.CommandType = System.Data.CommandType.Text;
                }
                else {
                    command.CommandType = System.Data.CommandType.StoredProcedure;
                }
                foreach (SqlParameter param in sqlParameter) {
                    command.Parameters.AddWithValue(param.ParameterName, param.Value);
                    // Copies the caller's direction onto the provider parameter. ReturnValue is
                    // not carried over.
                    if ((param.Direction == ParameterDirection.Input)) {
                        command.Parameters[param.ParameterName].Direction = ParameterDirection.Input;
                    }
                    if ((param.Direction == ParameterDirection.Output)) {
                        command.Parameters[param.ParameterName].Direction = ParameterDirection.Output;
                    }
                    if ((param.Direction == ParameterDirection.InputOutput)) {
                        command.Parameters[param.ParameterName].Direction = ParameterDirection.InputOutput;
                    }
                }
                try {
                    if (timeout) {
                        command.CommandTimeout = Int32.MaxValue;
                    }
                    else {
                        command.CommandTimeout = 6000;
                    }
                    command.ExecuteNonQuery();
                    // Output and InputOutput values are copied back to the caller's array.
                    foreach (SqlParameter param in sqlParameter) {
                        if ((param.Direction == ParameterDirection.Output) || (param.Direction == ParameterDirection.InputOutput)) {
                            param.Value = command.Parameters[param.ParameterName].Value;
                        }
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
            using (MySqlCommand command = new MySqlCommand(SQL, this._Conexion, this._Transaccion)) {
                command.CommandType = System.Data.CommandType.Text;
                try {
                    if (timeout) {
                        command.CommandTimeout = Int32.MaxValue;
                    }
                    else {
                        command.CommandTimeout = 6000;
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
                // Backticks are doubled so names stay inside the quoted identifier. For example,
                // a`b becomes `a``b`.
                string comando = ("SELECT (Max(`" 
                            + ((llave ?? string.Empty).Replace("`", "``") + ("`) + 1) AS MaxID FROM `" 
                            + ((tabla ?? string.Empty).Replace("`", "``") + "`"))));
                object Resp = this.ConsultaDato(comando);
                // Both an empty table (NULL max) and no row return 1. For example, a max of 41
                // returns 42.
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
        /// Valor true flags the transaction for rollback; false clears the flag so close commits.
        /// </summary>
        public override void Error(bool Valor) {
            this.error = Valor;
        }
        
        public override void EjecutaScript(string Script, bool timeout) {
            // Script is a file path. The "$$" delimiter lets the file contain routine bodies that
            // include semicolons. The timeout is not applied, and the script runs outside
            // _Transaccion.
            MySqlScript scr = new MySqlScript(this._Conexion, File.ReadAllText(Script));
            scr.Delimiter = "$$";
            scr.Execute();
        }
    }
}
