/*
 * Reads inventory movements from inventarios on the company connection: single movements by id or
 * FolioInterno, a transfer with its linked entry, counts over the table, and the entry tied to an
 * exit. Each method opens the connection, runs one query and closes it in finally. The count
 * methods return a one-row table with the count in the Inventarios column.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;

public class csqlInventarios
{
    Dbase.DefineBase DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");
    public DataTable LeeInventarioxID(int Id)
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            // The inner join with drarinex.SATMonedas on the currency code, with both sides forced
            // to utf8_spanish_ci, supplies IdMoneda. A movement whose Moneda is not found there
            // yields an empty table.
            using (DataTable dt = DB.ComandosDB.Consulta($@"SELECT inv.*,
       mon.IdMoneda 
  FROM inventarios inv 
 INNER JOIN drarinex.SATMonedas mon ON mon.Codigo COLLATE utf8_spanish_ci = inv.Moneda COLLATE utf8_spanish_ci
WHERE inv.IdInventario = '{Id.ToString()}'", false))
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
    public DataTable LeeTraspasoxID(int Id)
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            // Treats the given id as the exit side of a transfer. The entry is the inventarios row
            // whose IdSalida points back to it, and its id, folio and warehouse are added as
            // IdEntrada, FolioEntrada and IdAlmacenEntrada. With no such entry the inner join
            // returns no row, and with two entries it returns two.
            using (DataTable dt = DB.ComandosDB.Consulta($@"SELECT inv.*,ent.IdInventario AS IdEntrada, ent.FolioInterno AS FolioEntrada,
       ent.IdAlmacen AS IdAlmacenEntrada, mon.IdMoneda 
  FROM inventarios inv 
 INNER JOIN inventarios ent ON ent.IdSalida = inv.IdInventario
 INNER JOIN drarinex.SATMonedas mon ON mon.Codigo COLLATE utf8_spanish_ci = inv.Moneda COLLATE utf8_spanish_ci
WHERE inv.IdInventario = '{Id.ToString()}'", false))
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
    public DataTable LeeInventarioXFolio(string folio)
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            // A null folio is sent as an empty string, and quotes are escaped.
            using (DataTable dt = DB.ComandosDB.Consulta("Select * from inventarios where FolioInterno = '" + MySqlHelper.EscapeString(folio ?? "") + "'", false))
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
    public DataTable CuentaInventarios()
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            using (DataTable dt = DB.ComandosDB.Consulta($@"SELECT Count(IdInventario) as Inventarios  
  FROM inventarios 
", false))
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
    public DataTable CuentaInventariosConAlmacen()
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            // Counts only movements with IdAlmacen above 0, so rows with 0 or a negative warehouse
            // are left out.
            using (DataTable dt = DB.ComandosDB.Consulta($@"SELECT Count(IdInventario) as Inventarios  
  FROM inventarios 
 WHERE IdAlmacen > 0", false))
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
    public DataTable CuentaInventariosXIdAlmacen(int idAlmacen)
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            using (DataTable dt = DB.ComandosDB.Consulta($@"SELECT Count(IdInventario) as Inventarios  
  FROM inventarios 
 WHERE IdAlmacen = {idAlmacen.ToString()}", false))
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
    public DataTable GetIdEntradaXSalida(int IdSalida)
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            // Finds the movements whose IdSalida is the given exit id. The table may be empty or
            // hold more than one IdInventario.
            using (DataTable dt = DB.ComandosDB.Consulta($@"SELECT IdInventario 
  FROM inventarios 
  WHERE IdSalida = '{IdSalida.ToString()}'", false))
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
