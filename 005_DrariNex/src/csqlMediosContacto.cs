/*
 * Reads every row of medioscontacto through a DefineBase built with an empty connection argument
 * rather than csGlobal.connEmpresa. The connection is opened for the query and closed in finally.
 */
using System;
using System.Data;

internal class csqlMediosContacto
{
    Dbase.DefineBase DB = new Dbase.DefineBase(string.Empty, 3, "");
    public DataTable LeeMediosTodos()
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            using (DataTable dt = DB.ComandosDB.Consulta("Select * from medioscontacto", false))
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
