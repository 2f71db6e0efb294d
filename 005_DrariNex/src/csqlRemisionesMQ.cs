/*
 * Returns every row and column of remisionesmq, with no filter or ordering. It opens before the
 * query and closes in finally.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Dbase;

public class csqlRemisionesMQ
{
    private DefineBase DB = new DefineBase(csGlobal.connEmpresa, 3);
    public DataTable LeeRemisiones()
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            using (DataTable t = DB.ComandosDB.Consulta("SELECT * " +
            "  FROM remisionesmq "))
            { return t;}
        }
        catch (System.Exception ex)
        { throw new System.Exception(ex.Message); }
        finally
        { DB.ComandosDB.CierraConexion(); }
    }

}
