/*
 * Reads the partnotascredito and partnotascreditoimpuestos rows of one IdNotaCredito, and lists
 * the notascredito rows whose lines point at a given invoice. Each query opens first, closes in
 * finally, and rethrows errors as a plain Exception carrying only the message.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Dbase;


public class csqlPartNotasCredito
{
    private DefineBase DB = new DefineBase(csGlobal.connEmpresa, 3);

    public DataTable LeePartidasXId(int Id)
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            using (DataTable t = DB.ComandosDB.Consulta("select *" +
                "  from partnotascredito " +
                " where IdNotaCredito = '" + Id.ToString() + "'"))
            {return t;}
        }
        catch (System.Exception ex)
        {throw new System.Exception(ex.Message);}
        finally
        {DB.ComandosDB.CierraConexion();}
    }
    public DataTable LeePartidasImpuestosXId(int Id)
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            using (DataTable t = DB.ComandosDB.Consulta("select *" +
                "  from partnotascreditoimpuestos " +
                " where IdNotaCredito = '" + Id.ToString() + "'"))
            { return t; }
        }
        catch (System.Exception ex)
        { throw new System.Exception(ex.Message); }
        finally
        { DB.ComandosDB.CierraConexion(); }
    }
    /// <summary>
    /// Returns one row per partnotascredito line carrying the IdFactura, with its note's Estado,
    /// and skips notes whose Estado is 'C'. Two lines on the same invoice give two rows; an empty
    /// table means no such note.
    /// </summary>
    public DataTable LeeNotasCreEnFacturaXIdFactura(int IdFactura)
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            using (DataTable t = DB.ComandosDB.Consulta("select nc.Estado, pnc.IdFactura " +
                " from notascredito nc" +
                " inner join partnotascredito pnc" +
                " ON nc.IdNotaCredito = pnc.IdNotaCredito " +
                " where pnc.IdFactura = '" + IdFactura.ToString() + "'" +
                " and " +
                "       nc.Estado <> 'C'"))
            { return t; }
        }
        catch (System.Exception ex)
        { throw new System.Exception(ex.Message); }
        finally
        { DB.ComandosDB.CierraConexion(); }
    }
}
