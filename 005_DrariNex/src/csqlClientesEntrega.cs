/*
 * Reads the delivery rows of one client from the clientesentrega table on the company connection.
 * The connection is opened for the query and closed in finally, whether the query returns or
 * throws.
 */
using System;
using System.Data;

internal class csqlClientesEntrega
{
    Dbase.DefineBase DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");
    public DataTable LeeEntregaXIdCliente(int IdCliente)
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            using (DataTable dt = DB.ComandosDB.Consulta($@"SELECT *
  FROM clientesentrega 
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
}
