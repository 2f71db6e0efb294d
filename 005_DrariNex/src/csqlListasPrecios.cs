/*
 * Reads price lists from listaprecios on the company connection. Some methods return rows filtered
 * by article, by article and volume, or by client. Others return counts in a one-row table whose
 * single column is Lista. Each method opens the connection, runs one query and closes it in
 * finally.
 */
using System;
using System.Data;

public class csqlListasPrecios
{
    Dbase.DefineBase DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");
    public DataTable LeeListaPreciosXIdArticulo(int IdArticulo)
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            // Returns every list row of the article, across all volume ranges and clients.
            using (DataTable dt = DB.ComandosDB.Consulta($@"Select *
  from listaprecios 
 Where IdArticulo = '{IdArticulo.ToString()}'", false))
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
    /// <summary>
    /// BETWEEN includes both ends, so a volume of 10 matches ranges ending or starting at 10.
    /// Volumen is formatted with the invariant culture, so the decimal separator is always a dot
    /// regardless of the current culture.
    /// </summary>
    public DataTable LeeListaPreciosXIdArticuloVolumen(int IdArticulo, decimal Volumen)
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            // A volume that falls inside no range gives an empty table, and overlapping ranges can
            // return several rows.
            using (DataTable dt = DB.ComandosDB.Consulta($@"Select *
  from listaprecios 
 Where IdArticulo = '{IdArticulo.ToString()}' AND {Volumen.ToString(System.Globalization.CultureInfo.InvariantCulture)} between VolumenMin and VolumenMax", false))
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
    public DataTable LeeListaPreciosXIdCliente(int IdCliente)
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            using (DataTable dt = DB.ComandosDB.Consulta($@"SELECT *
  FROM listaprecios 
  WHERE IdCliente = '{IdCliente.ToString()}'", false))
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
    public DataTable LeeListaPreciosClientes()
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            // Has no WHERE clause, so every row of listaprecios is returned, including rows with
            // IdCliente 0.
            using (DataTable dt = DB.ComandosDB.Consulta($@"Select *
  from listaprecios 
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
    public DataTable LeeListaPrecios()
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            // Counts all list rows, whatever their client or volume. An empty table still gives
            // one row, with Lista 0.
            using (DataTable dt = DB.ComandosDB.Consulta($@"Select Count(IdLista) as Lista
  from listaprecios 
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
    public DataTable LeeListaPreciosXVolumen()
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            // Counts rows where both VolumenMin and VolumenMax are above 0. For example, a row
            // with VolumenMin 0 and VolumenMax 100 is not counted.
            using (DataTable dt = DB.ComandosDB.Consulta($@"Select Count(IdLista) as Lista
  from listaprecios 
 Where VolumenMin > 0 AND VolumenMax > 0", false))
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
    public DataTable LeeListaPreciosXCliente()
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            // Counts rows tied to a client, meaning any IdCliente other than 0. A NULL IdCliente
            // makes the comparison unknown, so such rows are not counted either.
            using (DataTable dt = DB.ComandosDB.Consulta($@"Select Count(IdLista) as Lista
  from listaprecios 
 Where IdCliente <> 0", false))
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
