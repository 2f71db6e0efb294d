/*
 * Reads the partfacturas lines of one invoice with and without a cost column. It also offers two
 * aggregates over the same lines: overall totals, and tax amounts grouped by tax settings. Each
 * query opens first, closes in finally, and rethrows errors as a plain Exception carrying only the
 * message.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Dbase;

public class csqlPartFacturas
{
    private DefineBase DB = new DefineBase(csGlobal.connEmpresa, 3);
    /// <summary>
    /// CostoPromedio here is partinventarios.CostoUnitarioMoneda of the line's IdPartInventario,
    /// not an existencias value as in csqlPartDevoluciones. It is null when no inventory row
    /// matches.
    /// </summary>
    public DataTable LeePartidasXId(int Id)
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            using (DataTable t = DB.ComandosDB.Consulta("Select pr.*, art.Codigo, art.Descripcion," +
                "       pi.CostoUnitarioMoneda as CostoPromedio " +
                "  from partfacturas pr " +
                " inner join articulos art ON art.Idarticulo = pr.IdArticulo " +
                "  left join partinventarios pi ON pi.IdPartInventario = pr.IdPartInventario " +
                " where pr.IdFactura = '" + Id.ToString() + "'"))
            {return t;}
        }
        catch (System.Exception ex)
        {throw new System.Exception(ex.Message);}
        finally
        {DB.ComandosDB.CierraConexion();}
    }

    public DataTable LeePartidasCopiaXId(int Id)
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            using (DataTable t = DB.ComandosDB.Consulta("Select pr.*, art.Codigo, art.Descripcion " +
                "  from partfacturas pr " +
                " inner join articulos art ON art.IdArticulo = pr.IdArticulo " +
                " where pr.IdFactura = '" + Id.ToString() + "'"))
            { return t; }
        }
        catch (System.Exception ex)
        { throw new System.Exception(ex.Message); }
        finally
        { DB.ComandosDB.CierraConexion(); }
    }

    /// <summary>
    /// Sums the money columns over all lines of the invoice into one row. With no lines, the query
    /// still returns a single row whose sums are all NULL.
    /// </summary>
    public DataTable LeeTotalesPartidasParaNotasXId(int Id)
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            using (DataTable t = DB.ComandosDB.Consulta("SELECT SUM(ImporteMoneda) AS ImporteMoneda, SUM(DescuentoMoneda) AS DescuentoMoneda," +
                "       SUM(IEPSMoneda) AS IEPSMoneda, SUM(SubTotalMoneda) AS SubTotalMoneda," +
                "       SUM(IVAMoneda) AS IVAMoneda, SUM(RetISRMoneda) AS RetISRMoneda," +
                "       SUM(RetIVAMoneda) AS RetIVAMoneda, SUM(TotalMoneda) AS TotalMoneda " +
                "  FROM partfacturas" +
                " WHERE IdFactura = '"+Id.ToString()+"'")) 
            { return t; }
        }
        catch (System.Exception ex)
        { throw new System.Exception(ex.Message); }
        finally
        { DB.ComandosDB.CierraConexion(); }
    }
    /// <summary>
    /// Returns one row per distinct mix of UsaIEPS, ExentoIVA, UsaRetencion and the four rates,
    /// with tax sums per group. For example, three lines where two share all seven values and one
    /// differs in TasaIVA give two rows. ExentoIVA comes from articulos, not from the line.
    /// </summary>
    public DataTable LeeImpuestosPartidasParaNotasXId(int Id)
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            using (DataTable t = DB.ComandosDB.Consulta("SELECT pf.UsaIEPS,art.ExentoIVA,pf.UsaRetencion," +
                "       pf.TasaIEPS, pf.TasaIVA, pf.TasaRetISR, pf.TasaRetIVA," +
                "       SUM(IEPSMoneda) AS IEPSMoneda, SUM(IVAMoneda) AS IVAMoneda," +
                "       SUM(RetISRMoneda) AS RetISRMoneda, SUM(RetIVAMoneda) AS RetIVAMoneda " +
                "  FROM partfacturas pf" +
                " INNER JOIN articulos art ON art.IdArticulo = pf.IdArticulo" +
                " WHERE pf.IdFactura = '"+ Id.ToString()+"'" +
                " GROUP BY pf.UsaIEPS, art.ExentoIVA, pf.UsaRetencion," +
                "          pf.TasaIEPS, pf.TasaIVA, pf.TasaRetISR, pf.TasaRetIVA"))
            { return t; }
        }
        catch (System.Exception ex)
        { throw new System.Exception(ex.Message); }
        finally
        { DB.ComandosDB.CierraConexion(); }
    }
}
