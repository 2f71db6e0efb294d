/*
 * Reads every row of tasasieps, in no set order, through a DefineBase built with an empty first
 * argument rather than csGlobal.connEmpresa.
 */
using Dbase;
using MySql.Data.MySqlClient;
using System;
using System.Data;

internal class csqlTasasIEPS
{
    DefineBase DB = new DefineBase(string.Empty, 3, "");

    /// <summary>
    /// Regresa todas las tasas de ieps
    /// </summary>
    /// <returns></returns>
    public DataTable LeeTasasIEPS()
    {
        try
        {
            DB.ComandosDB.AbreConexion();

            using (DataTable dTable = DB.ComandosDB.Consulta("Select * from tasasieps", false))
            {
                return dTable;
            }
        }
        catch (Exception error)
        {
            // The rethrown Exception keeps only the message.
            throw new Exception(error.Message);
        }
        finally
        {
            DB.ComandosDB.CierraConexion();
        }
    }
}
