/*
 * Creates the application's MySQL schemas by running SQL scripts stored as resources: one builds
 * the main schema, and one template is turned into a per-company schema by replacing a placeholder
 * with the company number. Public entry points open a connection, raise the server's global
 * max_allowed_packet and close it, then run each script through private helpers. Each helper opens
 * and closes its own connection. All of them share the instance's conn field, and each open
 * replaces it. Failures are rethrown as plain Exception objects carrying message text.
 */
using System;
using System.Configuration;
using System.Data;
using MySql.Data.MySqlClient;
using DrariNex.Properties;

namespace DrariNex.Modelos
{
    /// <summary>
    /// Checks for and installs the main "DrariNex" schema and the per-company schemas. Every call
    /// opens its own connection and closes it again.
    /// </summary>
    public class csEsquemasBD
    {
        /// <summary>
        /// Assigned by every AbreConexion call and used by the method that called it;
        /// CierraConexion reads it, so it must have been assigned first.
        /// </summary>
        MySqlConnection conn;
        /// <summary>
        /// This is static, so all instances share one string. The account comes with it from the
        /// setting, and the character set and timeout are appended to it when a connection opens.
        /// </summary>
        static string connString = ConfigurationManager.ConnectionStrings["dbConnectionInstall"].ConnectionString;
        private void AbreConexion()
        {
            int intentos = 0;
            string ErrorMensaje = string.Empty;
            //abrir conexion con BD
            while (intentos <= 3)
            {
                try
                {

                    conn = new MySqlConnection();

                    connString += "CharSet=utf8;Connect Timeout=3600;";

                    conn.ConnectionString = connString;

                    // Open runs only when Ping reports no live connection on the newly created
                    // object.
                    if (!conn.Ping())
                    {
                        conn.Open();
                    }

                    var timeout = conn.ConnectionTimeout;
                    intentos = 4;
                    
                }
                catch (Exception e)
                {
                    // Only this stream-read error is retried, after a two-second pause. Each
                    // failure adds one, so the fourth failure in a row makes intentos 4 and
                    // throws, after four attempts and eight seconds of sleeping. Any other error
                    // throws on the first attempt.
                    if (e.Message.Contains("Reading from the stream has failed"))
                    {
                        System.Threading.Thread.Sleep(2000);
                        intentos++;
                        if (intentos > 3)
                        {
                            if (e.InnerException != null)
                                ErrorMensaje += "INNER: " + e.InnerException.Message;
                            // The thrown message reads " MESSAGE: text", prefixed by "INNER: text"
                            // when an inner exception exists.
                            ErrorMensaje += " MESSAGE: " + e.Message;
                            throw new Exception(ErrorMensaje);
                        }

                    }
                    else
                    {
                        if (e.InnerException != null)
                            ErrorMensaje += "INNER: " + e.InnerException.Message;
                        ErrorMensaje += " MESSAGE: " + e.Message;
                        throw new Exception(ErrorMensaje);
                    }


                }
            }
        }
        private void CierraConexion()
        {
            try
            {
                // Closing only when open lets this run in finally blocks even when opening failed
                // after conn was already assigned.
                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        private void AplicaEsquemaPadre() //Crea el esquema "Padre" que contiene los catalogos principales del sistema
        {
            try
            {
                AbreConexion();
                //comando sql
                string query = Resources.DrariNex;

                // MySqlScript splits the resource into statements at "$$" rather than ";" and runs
                // them on the connection just opened.
                var script = new MySqlScript(conn, query);
                script.Delimiter = "$$";
                script.Execute();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                CierraConexion();
            }
        }
        private void AplicaEsquemaHijo(string numEmpresa)//crea el esquema "Hijo" correspondiente a la empresa, contiene los documentos generados por la empresa en cuestión
        {
            try
            {
                AbreConexion();
                string query = Resources.Drarinex1;
                // Every occurrence of the placeholder in the template becomes the company number
                // as raw text, so the "1" passed by InstalaEsquemas yields company 1's schema.
                query = query.Replace("@esy@120510881", numEmpresa);
                var script = new MySqlScript(conn, query);
                script.Delimiter = "$$";
                script.Execute();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                CierraConexion();
            }
        }
        public void InstalaEsquemas()
        {
            // MySQL evaluates 50 * 1024 * 1024 as 52,428,800 bytes.
            string query = "SET GLOBAL max_allowed_packet = 50 * 1024 * 1024;";
            try
            {
                AbreConexion();
                using (MySqlCommand cmd = new MySqlCommand(query, conn))
                {
                    cmd.CommandText = query;
                    cmd.CommandTimeout = int.MaxValue;
                    cmd.ExecuteNonQuery();
                    // A global setting applies to connections opened afterwards, not to the
                    // current session, so this connection is closed and each script below opens a
                    // new one that sees the raised limit.
                    CierraConexion();
                }

                // The main schema is built first, then company 1's schema from the template.
                AplicaEsquemaPadre();
                AplicaEsquemaHijo("1");
            }
            catch (Exception e)
            {
                // ToString keeps the inner stack trace in the message, unlike the helpers, which
                // pass on only message text.
                throw new Exception("Error al crear los esquemas: " + e.ToString());
            }
        }
        public void InstalaEsquemaEmpresa(int IdEmpresa)
        {
            string query = "SET GLOBAL max_allowed_packet = 50 * 1024 * 1024;";
            try
            {
                AbreConexion();
                using (MySqlCommand cmd = new MySqlCommand(query, conn))
                {
                    cmd.CommandText = query;
                    // No CommandTimeout is set here, so this command uses the connector's default,
                    // unlike the one in InstalaEsquemas.
                    cmd.ExecuteNonQuery();
                    CierraConexion();
                    // Only the company schema is created here; the main schema is left untouched.
                    AplicaEsquemaHijo(IdEmpresa.ToString());
                }
            }
            catch (Exception e)
            {
                throw new Exception("Error al crear el esquema de la empresa: " + e.ToString());
            }
        }
        /// <summary>
        /// Looks only for the main "DrariNex" schema and ignores company schemas. Any returned row
        /// counts as present.
        /// </summary>
        public bool ExistenEsquemas()
        {
            bool Resultado = false;

            try
            {
                AbreConexion();
                // LIKE without wildcards matches only the single name given.
                string query = "SHOW DATABASES LIKE 'DrariNex';";
                using (MySqlCommand cmd = new MySqlCommand(query, conn))
                {
                    cmd.CommandTimeout = int.MaxValue;
                    cmd.CommandText = query;

                    // Fill on a connection that is already open leaves it open, so the finally
                    // block is what closes it.
                    MySqlDataAdapter da = new MySqlDataAdapter(cmd);
                    //llena la informacion a la tabla
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    if (dt.Rows.Count > 0)
                        Resultado = true;
                    else
                        Resultado = false;
                }
            }
            catch (Exception e)
            {
                throw new Exception("Error al validar los esquemas del sistema: " + e.Message);
            }
            finally
            {
                CierraConexion();
            }

            return Resultado;
        }
    }
}
