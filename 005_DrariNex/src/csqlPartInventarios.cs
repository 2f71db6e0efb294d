/*
 * Reads the lines of one inventory movement from partinventarios. It adds the article's
 * Descripcion and its AfectaInventarios, UsaLotes and UsaPedimentos flags. A line whose article is
 * missing from articulos is dropped by the inner join.
 */
using System;
using System.Data;

public class csqlPartInventarios
{
    Dbase.DefineBase DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");
    public DataTable LeePartidasXId(int Id)
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            using (DataTable dt = DB.ComandosDB.Consulta($@"Select pi.*,
       art.Descripcion, art.AfectaInventarios, art.UsaLotes, art.UsaPedimentos  
  from partinventarios pi 
 inner join articulos art ON art.Idarticulo = pi.IdArticulo 
 where pi.IdInventario = '{Id.ToString()}'", false))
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
