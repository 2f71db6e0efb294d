/*
 * Reads the lines of one purchase from partcompras, each with its article's Descripcion. The inner
 * join on articulos drops any line whose article is missing, and the connection is closed in
 * finally.
 */
using System;
using System.Data;

public class csqlPartCompras
{
    Dbase.DefineBase DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");
    public DataTable LeePartidasXId(int Id)
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            using (DataTable dt = DB.ComandosDB.Consulta($@"Select pc.*,
       art.Descripcion 
  from partcompras pc 
 inner join articulos art ON art.Idarticulo = pc.IdArticulo 
 where pc.IdCompra = '{Id.ToString()}'", false))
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
