/*
 * Reads suppliers from proveedores on the company connection: one by IdProveedor, one by Codigo,
 * or a lookup list. Each method opens the connection, runs one query and closes it in finally. The
 * catch rethrows only the message, as a plain Exception, so callers lose the original exception
 * type.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;

public class csqlProveedores
{
    Dbase.DefineBase DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");
    public DataTable LeeProveedorXId(int IdProveedor)
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            using (DataTable dt = DB.ComandosDB.Consulta($@"Select *
  from proveedores 
  where IdProveedor = '{IdProveedor.ToString()}'", false))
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
    public DataTable LeeProveedorxCodigo(string codigo)
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            // A null codigo is sent as an empty string, and quotes are escaped before
            // concatenation. An unknown code gives an empty table rather than an error.
            using (DataTable dt = DB.ComandosDB.Consulta("Select * from proveedores where Codigo = '" + MySqlHelper.EscapeString(codigo ?? "") + "'", false))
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
    public DataTable LeeProveedorLookUp()
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            // Only suppliers with Suspendido 0 appear, and the id column is renamed Id. Callers
            // reading this table must use Id, not IdProveedor.
            using (DataTable dt = DB.ComandosDB.Consulta($@"Select IdProveedor as Id, Codigo, Nombre
  from proveedores 
  Where Suspendido = 0", false))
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
