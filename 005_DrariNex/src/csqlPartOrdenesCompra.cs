/*
 * Reads the lines of one purchase order from partordenescompra joined to articulos. It returns
 * them either in the order's own columns or reshaped with IdPartCompra, ImporteMoneda and
 * DescuentoMoneda columns plus article code and flags. Lines whose article is missing are dropped
 * by the inner joins, and each query opens the connection and closes it in finally.
 */
using System;
using System.Data;

public class csqlPartOrdenesCompra
{
    Dbase.DefineBase DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");
    public DataTable LeePartidasXId(int Id)
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            using (DataTable dt = DB.ComandosDB.Consulta($@"Select poc.IdPartOrdenCompra,
       poc.IdArticulo,poc.Cantidad, 
       poc.ImporteUnitarioMoneda,poc.SubTotalMoneda, 
       poc.UsaIEPS,poc.TasaIEPS,poc.IEPSMoneda, 
       poc.ExentoIVA,poc.TasaIVA,poc.IVAMoneda, 
       poc.TotalMoneda,art.Descripcion 
  from partordenescompra poc 
 inner join articulos art ON art.Idarticulo = poc.IdArticulo 
 where poc.IdOrdenCompra = '{Id.ToString()}'", false))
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
    public DataTable LeePartidasEnComprasXId(int Id)
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            // IdPartCompra is 0 on every row, ImporteMoneda repeats SubTotalMoneda, and
            // DescuentoMoneda is 0.0000, so the amount equals the subtotal with no discount. For
            // example, a line with SubTotalMoneda 150 yields both ImporteMoneda and SubTotalMoneda
            // as 150.
            using (DataTable dt = DB.ComandosDB.Consulta($@"Select 0 AS IdPartCompra,
      poc.IdArticulo,poc.Cantidad, 
      poc.ImporteUnitarioMoneda,poc.SubTotalMoneda AS ImporteMoneda,
      0.0000 AS DescuentoMoneda, poc.SubTotalMoneda,
      poc.UsaIEPS,poc.TasaIEPS,poc.IEPSMoneda, 
      poc.ExentoIVA,poc.TasaIVA,poc.IVAMoneda, 
      poc.TotalMoneda,art.Codigo,art.Descripcion,
      art.AfectaInventarios, art.UsaLotes, art.UsaPedimentos  
  from partordenescompra poc 
 inner join articulos art ON art.Idarticulo = poc.IdArticulo 
 where poc.IdOrdenCompra = '{Id.ToString()}'", false))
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
