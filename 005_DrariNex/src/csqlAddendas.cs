using System;
using System.Data;

/// <summary>
/// Built with an empty connection argument, so it reads addendas without the drarinex prefix that
/// the company-side queries use.
/// </summary>
internal class csqlAddendas
{
    Dbase.DefineBase DB = new Dbase.DefineBase(string.Empty, 3, "");
    public DataTable LeeAddendasTodas()
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            using (DataTable dt = DB.ComandosDB.Consulta($@"Select * from addendas", false))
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
