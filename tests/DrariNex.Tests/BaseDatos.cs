/*
 * Runs SQL straight against the test database, opening a new MySQL connection for every call from
 * the "dbConnection" string in the test config. Ejecuta, Dato and Consulta differ only in how they
 * read the result: affected rows, first cell, or a filled DataTable. Unico builds per-instance
 * keys that the tests later match with LIKE 'prefix%' to delete the rows they created.
 */
using System;
using System.Configuration;
using System.Data;
using MySql.Data.MySqlClient;

namespace DrariNex.Tests
{
    // Acceso directo a la base de pruebas para preparar y revisar los datos de cada prueba
    static class BaseDatos
    {
        /// <summary>
        /// Read again on every call, so it always reflects the configuration loaded into the
        /// current test domain.
        /// </summary>
        public static string Cadena => ConfigurationManager.ConnectionStrings["dbConnection"].ConnectionString;

        public static int Ejecuta(string sql, params MySqlParameter[] parametros)
        {
            using (MySqlConnection con = new MySqlConnection(Cadena))
            {
                // Each helper opens and closes its own connection, so nothing it does shares a
                // transaction with the program's connection.
                con.Open();
                MySqlCommand cmd = new MySqlCommand(sql, con);
                cmd.Parameters.AddRange(parametros);
                return cmd.ExecuteNonQuery();
            }
        }

        public static object Dato(string sql, params MySqlParameter[] parametros)
        {
            using (MySqlConnection con = new MySqlConnection(Cadena))
            {
                con.Open();
                MySqlCommand cmd = new MySqlCommand(sql, con);
                cmd.Parameters.AddRange(parametros);
                return cmd.ExecuteScalar();
            }
        }

        public static DataTable Consulta(string sql, params MySqlParameter[] parametros)
        {
            using (MySqlConnection con = new MySqlConnection(Cadena))
            {
                con.Open();
                MySqlCommand cmd = new MySqlCommand(sql, con);
                cmd.Parameters.AddRange(parametros);
                DataTable dt = new DataTable();
                // The adapter runs on the connection that is already open and leaves it open; the
                // using block closes it after the table is filled.
                new MySqlDataAdapter(cmd).Fill(dt);
                return dt;
            }
        }

        public static string Unico(string prefijo)
        {
            // Appends the first 8 hex digits of a new GUID in upper case, e.g. "P" becomes
            // something like "P3F9A0C12".
            return prefijo + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
        }
    }
}
