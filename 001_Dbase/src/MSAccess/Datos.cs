using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace Dbase.MSAccess{
    /// <summary>
    /// Queries each open their own short-lived connection from DatosConexion. Only Ejecuta uses
    /// _Conexion. Each Ejecuta commits its own transaction at once, so CierraConexion never rolls
    /// back and the error flag has no effect.
    /// </summary>
    public class Datos : Comandos
    {
        private bool _error;
        private OleDbConnection _Conexion;
        private OleDbTransaction _Transaccion;
        
        public bool error {
            get {
                return this._error;
            }
            set {
                this._error = value;
            }
        }
        
        public override System.Data.DataTable Consulta(string SQL, bool timeout = false) {
            try {
                // Opening a separate connection means queries do not see uncommitted work; here,
                // though, Ejecuta has already committed it.
                using (OleDbConnection oConnection = new OleDbConnection(this.DatosConexion)) {
                    using (OleDbCommand command = new OleDbCommand(SQL, oConnection)) {
                        try {
                            if (timeout) {
                                command.CommandTimeout = Int32.MaxValue;
                            }
                            command.CommandType = System.Data.CommandType.Text;
                            OleDbDataAdapter oDataAdapter = new OleDbDataAdapter(command);
                            System.Data.DataTable DataTableConsulta = new System.Data.DataTable();
                            oConnection.Open();
                            oDataAdapter.Fill(DataTableConsulta);
                            return DataTableConsulta;
                        }
                        catch (Exception ex) {
                            throw new Exception(("Error al ejecutar la consulta: " + ex.Message));
                        }
                        finally {
                            // The using block would dispose the connection anyway; the explicit
                            // Close keeps the order explicit.
                            if ((oConnection.State == ConnectionState.Open)) {
                                oConnection.Close();
                            }
                        }
                    }
                }
            }
            catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }
        
        public override System.Data.DataTable ConsultaSP(string NomSP, SqlParameter[] sqlParameter, bool timeout = false) {
            try {
                if ((NomSP.Trim().Length == 0)) {
                    throw new Exception("El nombre del Stored Procedure esta vacío");
                }
                using (OleDbConnection oConnection = new OleDbConnection(this.DatosConexion)) {
                    using (OleDbCommand command = new OleDbCommand(NomSP, oConnection)) {
                        try {
                            if (timeout) {
                                command.CommandTimeout = Int32.MaxValue;
                            }
                            command.CommandType = System.Data.CommandType.StoredProcedure;
                            foreach (SqlParameter param in sqlParameter) {
                                command.Parameters.AddWithValue(param.ParameterName, param.Value);
                            }
                            OleDbDataAdapter oDataAdapter = new OleDbDataAdapter(command);
                            System.Data.DataTable DataTableConsulta = new System.Data.DataTable();
                            oConnection.Open();
                            oDataAdapter.Fill(DataTableConsulta);
                            return DataTableConsulta;
                        }
                        catch (Exception ex) {
                            throw new Exception(("Error al ejecutar la consulta mediante SP: " + ex.Message));
                        }
                        finally {
                            if ((oConnection.State == ConnectionState.Open)) {
                                oConnection.Close();
                            }
                        }
                    }
                }
            }
            catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }
        
        public override object ConsultaDato(string SQL, bool timeout = false) {
            try {
                using (OleDbConnection oConnection = new OleDbConnection(this.DatosConexion)) {
                    using (OleDbCommand command = new OleDbCommand(SQL, oConnection)) {
                        try {
                            if (timeout) {
                                command.CommandTimeout = Int32.MaxValue;
                            }
                            command.CommandType = System.Data.CommandType.Text;
                            oConnection.Open();
                            return command.ExecuteScalar();
                        }
                        catch (Exception ex) {
                            throw new Exception(("Error de acceso a datos, Error: " + ex.Message));
                        }
                        finally {
                            if ((oConnection.State == ConnectionState.Open)) {
                                oConnection.Close();
                            }
                        }
                    }
                }
            }
            catch (Exception ex) {
                throw new Exception(("Error de acceso a datos, Error: " + ex.Message));
            }
        }
        
        public override object ConsultaConBlobs(string SQL, bool timeout = false) {
            try {
                using (OleDbConnection oConnection = new OleDbConnection(this.DatosConexion)) {
                    using (OleDbCommand command = new OleDbCommand(SQL, oConnection)) {
                        try {
                            if (timeout) {
                                command.CommandTimeout = Int32.MaxValue;
                            }
                            command.CommandType = System.Data.CommandType.Text;
                            oConnection.Open();
                            // The rows are read into memory before the finally block closes the
                            // connection, so the returned reader stays usable.
                            System.Data.DataTable DataTableBlobs = new System.Data.DataTable();
                            DataTableBlobs.Load(command.ExecuteReader());
                            return DataTableBlobs.CreateDataReader();
                        }
                        catch (Exception ex) {
                            throw new Exception(("Error de acceso a datos, Error: " + ex.Message));
                        }
                        finally {
                            if ((oConnection.State == ConnectionState.Open)) {
                                oConnection.Close();
                            }
                        }
                    }
                }
            }
            catch (Exception ex) {
                throw new Exception(("Error de acceso a datos, Error: " + ex.Message));
            }
        }
        
        /// <summary>
        /// No transaction is started here; _Transaccion stays null, so Transaccion() returns null.
        /// </summary>
        public override void AbreConexion() {
            try {
                this._Conexion = new OleDbConnection(this.DatosConexion);
                this._Conexion.Open();
            }
            catch (Exception ex) {
                throw new Exception(("Error de conexión, Error: " + ex.ToString()));
            }
        }
        
        public override void CierraConexion() {
            try {
                // Throws if AbreConexion was never called, because _Conexion would be null.
                if ((this._Conexion.State == ConnectionState.Open)) {
                    this._Conexion.Close();
                    this._Conexion.Dispose();
                }
            }
            catch (Exception ex) {
                throw new Exception(("Error de cierre de conexión, Error: " + ex.ToString()));
            }
        }
        
        public override void Ejecuta(string Tipo, string SQL, SqlParameter[] sqlParameter, bool timeout = false) {
            // Requires AbreConexion first. A null _Conexion throws at BeginTransaction, outside
            // the inner catch.
            OleDbCommand oCommand = new OleDbCommand(SQL, this._Conexion);
            try {
                if ((Tipo.ToUpper() == "SQL")) {
                    oCommand.CommandType = System.Data.CommandType.Text;
                }
                else {
                    oCommand.CommandType = System.Data.CommandType.StoredProcedure;
                }
                foreach (SqlParameter param in sqlParameter) {
                    // OleDb binds parameters by position, not by name, so the array order must
                    // match the placeholders.
                    oCommand.Parameters.AddWithValue(param.ParameterName, param.Value);
                    if ((param.Direction == ParameterDirection.Output)) {
                        oCommand.Parameters[param.ParameterName].Direction = ParameterDirection.Output;
                    }
                    if ((param.Direction == ParameterDirection.InputOutput)) {
                        oCommand.Parameters[param.ParameterName].Direction = ParameterDirection.InputOutput;
                    }
                }
                // A new transaction per command, committed immediately. A later failure cannot
                // undo it.
                OleDbTransaction oTransaccion = this._Conexion.BeginTransaction();
                oCommand.Transaction = oTransaccion;
                try {
                    if (timeout) {
                        oCommand.CommandTimeout = Int32.MaxValue;
                    }
                    oCommand.ExecuteNonQuery();
                    foreach (SqlParameter param in sqlParameter) {
                        if ((param.Direction == ParameterDirection.Output) || (param.Direction == ParameterDirection.InputOutput)) {
                            param.Value = oCommand.Parameters[param.ParameterName].Value;
                        }
                    }
                    oTransaccion.Commit();
                }
                catch (Exception ex) {
                    try {
                        oTransaccion.Rollback();
                        // Because this throw is inside the try, the catch below rewraps it. Even a
                        // successful rollback is reported as "Error al ejecutar el rollback", with
                        // the original error nested inside.
                        throw new Exception(("Error al insertar a datos, Error: " + ex.ToString()));
                    }
                    catch (Exception ex2) {
                        throw new Exception(("Error al ejecutar el rollback, Error: " + ex2.ToString()));
                    }
                }
            }
            finally {
                if ((oCommand != null)) {
                    oCommand.Dispose();
                }
            }
        }
        
        public override void Ejecuta(string SQL, bool timeout = false) {
            OleDbCommand oCommand = new OleDbCommand(SQL, this._Conexion);
            try {
                oCommand.CommandType = System.Data.CommandType.Text;
                OleDbTransaction oTransaccion = this._Conexion.BeginTransaction();
                oCommand.Transaction = oTransaccion;
                try {
                    if (timeout) {
                        oCommand.CommandTimeout = Int32.MaxValue;
                    }
                    oCommand.ExecuteNonQuery();
                    oTransaccion.Commit();
                }
                catch (Exception ex) {
                    try {
                        oTransaccion.Rollback();
                        throw new Exception(("Error al insertar a datos, Error: " + ex.ToString()));
                    }
                    catch (Exception ex2) {
                        throw new Exception(("Error al ejecutar el rollback, Error: " + ex2.ToString()));
                    }
                }
            }
            finally {
                if ((oCommand != null)) {
                    oCommand.Dispose();
                }
            }
        }
        
        public override int SelectMaxID(string llave, string tabla) {
            try {
                // Same bracket quoting as the SqlClient back end. This uses the
                // separate-connection ConsultaDato, so it does not see uncommitted work.
                string comando = ("SELECT (Max([" 
                            + ((llave ?? string.Empty).Replace("]", "]]") + ("]) + 1) AS MaxID FROM [" 
                            + ((tabla ?? string.Empty).Replace("]", "]]") + "]"))));
                object Resp = this.ConsultaDato(comando, false);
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
        /// Sets the flag to Valor. The flag is never read by this back end.
        /// </summary>
        public override void Error(bool Valor) {
            this.error = Valor;
        }
        
        /// <summary>
        /// Does nothing on this back end.
        /// </summary>
        public override void EjecutaScript(string Script, bool timeout = false) {
        }
    }
}
