/*
 * Reads the carrier rows of one client and adds the client's Nombre and RFC through an inner join
 * on clientes. Because the join is inner, no row comes back when the client itself is missing from
 * clientes.
 */
using System;
using System.Data;

internal class csqlClientesTransportistas
{
    Dbase.DefineBase DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");
    public DataTable LeeTransportistaXIdCliente(int IdCliente)
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            using (DataTable dt = DB.ComandosDB.Consulta($@"SELECT ct.*, cli.Nombre, cli.RFC
  FROM clientestransportistas ct
  INNER JOIN clientes cli ON cli.IdCliente = ct.IdCliente
  WHERE ct.IdCliente = '{IdCliente.ToString()}'", false))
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
