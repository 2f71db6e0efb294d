/*
 * Returns the partfacturasglobales lines of one global invoice, keeping only rows with EnUso = 1.
 * The query runs after AbreConexion, and CierraConexion runs in finally.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Dbase;

public class csqlPartFacturasGlobales
{
    private DefineBase DB = new DefineBase(csGlobal.connEmpresa, 3);
    public DataTable LeePartidasXId(int Id)
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            using (DataTable t = DB.ComandosDB.Consulta("Select * " +
                "  from partfacturasglobales " +
                " where IdFacturaGlobal = '" + Id.ToString() + "' AND " +
                "       EnUso = 1"))
            {return t;}
        }
        catch (System.Exception ex)
        {throw new System.Exception(ex.Message);}
        finally
        {DB.ComandosDB.CierraConexion();}
    }
}
