/*
 * Reads the comercioexterior rows for one invoice id. The query runs after AbreConexion, and
 * CierraConexion runs in finally. Any failure comes back as a plain Exception holding only the
 * original message.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Dbase;

public class csqlComercioExterior
{
    private DefineBase DB = new DefineBase(csGlobal.connEmpresa, 3);
    public DataTable LeeComercioExtXIdFactura(int IdFactura)
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            using (DataTable t = DB.ComandosDB.Consulta("SELECT * " +
                "  FROM comercioexterior" +
                " WHERE IdFactura = '" + IdFactura.ToString() + "' ")) {return t;}
        }
        catch (System.Exception ex)
        { throw new System.Exception(ex.Message); }
        finally
        { DB.ComandosDB.CierraConexion(); }
    }

}
