/*
 * Reads every actividades row, ordered by IdActividad, through a DefineBase built with an empty
 * first argument instead of the csGlobal.connEmpresa value the company classes pass.
 */
using Dbase;
using MySql.Data.MySqlClient;
using System;
using System.Data;

internal class csqlActividades
{
    DefineBase DB = new DefineBase(string.Empty, 3, "");

    /// <summary>
    /// Regresa todas las actividades
    /// </summary>
    /// <returns></returns>
    public DataTable LeeActividades()
    {
        try
        {
            DB.ComandosDB.AbreConexion();

            using (DataTable dTable = DB.ComandosDB.Consulta("Select * from actividades order by IdActividad", false))
            {
                return dTable;
            }
        }
        catch (Exception error)
        {
            // Only the message is rethrown, as a plain Exception, so the original exception type
            // and stack trace do not reach the caller.
            throw new Exception(error.Message);
        }
        finally
        {
            DB.ComandosDB.CierraConexion();
        }
    }

}
