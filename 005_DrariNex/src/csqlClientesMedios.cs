/*
 * Reads the contact-medium rows of one client from mediosclientes, returning only IdMedioCliente,
 * IdMedio and Dato. The connection is opened for the query and closed in finally, even when it
 * throws.
 */
using System;
using System.Data;

internal class csqlClientesMedios
{
    Dbase.DefineBase DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");
    public DataTable LeeMediosXIdCliente(int IdCliente)
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            using (DataTable dt = DB.ComandosDB.Consulta($@"SELECT IdMedioCliente, IdMedio, Dato
  FROM mediosclientes 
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
