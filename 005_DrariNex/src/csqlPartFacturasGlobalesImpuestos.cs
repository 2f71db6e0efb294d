/*
 * Returns the tax rows of one global invoice together with the IdRemision of each row's parent
 * line. It keeps only rows whose parent line has EnUso = 1, the same filter as
 * csqlPartFacturasGlobales.LeePartidasXId, so both tables cover the same lines.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Dbase;

public class csqlPartFacturasGlobalesImpuestos
{
    private DefineBase DB = new DefineBase(csGlobal.connEmpresa, 3);
    public DataTable LeePartidasXId(int Id)
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            using (DataTable t = DB.ComandosDB.Consulta("Select pfgi.*, pfg.IdRemision " +
                "  from partfacturasglobalesImpuestos pfgi " +
                " inner join partfacturasglobales pfg ON pfg.IdPartFacturaGlobal = pfgi.IdPartFacturaGlobal " +
                " where pfgi.IdFacturaGlobal = '" + Id.ToString() + "' AND " +
                "       pfg.EnUso = 1"))
            {return t;}
        }
        catch (System.Exception ex)
        {throw new System.Exception(ex.Message);}
        finally
        {DB.ComandosDB.CierraConexion();}
    }
}
