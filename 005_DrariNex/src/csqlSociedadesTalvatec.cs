/*
 * Reads every row of its one table through a DefineBase built with an empty connection argument
 * rather than csGlobal.connEmpresa. The connection is closed in finally.
 */
using System;
using System.Data;

internal class csqlSociedadesTalvatec
{
    Dbase.DefineBase DB = new Dbase.DefineBase(string.Empty, 3, "");
    public DataTable LeeSociedadesTalvatec()
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            using (DataTable dt = DB.ComandosDB.Consulta("Select * from sociedadesfemsa", false))
            {
                return dt;
            }
        }
        catch (Exception ex)
        {
            throw new Exception(ex.Message);
        }
        finally
        {
            DB.ComandosDB.CierraConexion();
        }
    }
}
