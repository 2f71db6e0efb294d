/*
 * Queries the clientes table of the current company: one client by IdCliente or by Codigo, the
 * lookup list of clients with Suspendido = 0 with IdCliente renamed to Id, the same list without
 * client 1, and the CorreoCFDI of one client. Each method opens the connection, runs its query
 * through Consulta and calls CierraConexion in finally, rethrowing any error as a plain Exception
 * carrying its message.
 */
using Dbase;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Windows.Forms;

public class csqlClientes
{
    /// <summary>
    /// csGlobal.connEmpresa is read once, when the instance is built, and passed to DefineBase.
    /// </summary>
    DefineBase DB = new DefineBase(csGlobal.connEmpresa, 3, "");

    /// <summary>
    /// Regresa todos los clientes del ID proporcionado
    /// </summary>
    /// <param name="Id"></param>
    /// <returns></returns>
    public DataTable LeeClientexID(Int32 Id)
    {
        try
        {
            DB.ComandosDB.AbreConexion();

            // The Id is quoted as text, so 3 gives IdCliente = '3'; an unknown Id yields no rows.
            using (DataTable dTable = DB.ComandosDB.Consulta("Select * from clientes where IdCliente = '" + Id.ToString() + "'", false))
            {
                return dTable;
            }
        }
        catch (Exception error)
        {
            throw new Exception(error.Message);
        }
        finally
        {
            DB.ComandosDB.CierraConexion();
        }
    }

    /// <summary>
    /// Regresa los clientes del código proporcionado
    /// </summary>
    /// <param name="codigo"></param>
    /// <returns></returns>
    public DataTable LeeClientexCodigo(string codigo)
    {
        try
        {
            DB.ComandosDB.AbreConexion();

            // A null codigo is replaced by an empty string, and EscapeString escapes quotes, so a
            // code like O'B stays inside the literal.
            using (DataTable dTable = DB.ComandosDB.Consulta("Select * from clientes where Codigo = '" + MySqlHelper.EscapeString(codigo ?? string.Empty) + "'", false))
            {
                return dTable;
            }
        }
        catch (Exception error)
        {
            throw new Exception(error.Message);
        }
        finally
        {
            DB.ComandosDB.CierraConexion();
        }
    }


    /// <summary>
    /// Regresa la información de clientes para los Lookup de Ventas
    /// </summary>
    /// <returns></returns>
    public DataTable LeeClientesLookUp()
    {
        try
        {
            DB.ComandosDB.AbreConexion();

            // IdCliente is returned under the name Id, so callers reading this table use the Id
            // column, not IdCliente.
            using (DataTable dTable = DB.ComandosDB.Consulta("Select IdCliente as Id, Codigo, Nombre, RFC " +
                                                             "  from clientes " +
                                                             " Where Suspendido = 0", false))
            {
                return dTable;
            }
        }
        catch (Exception error)
        {
            throw new Exception(error.Message);
        }
        finally
        {
            DB.ComandosDB.CierraConexion();
        }
    }

    //+ PAGO A PROVEEDORES X IMPORTACION
    /// <summary>
    /// Regresa la información de clientes para los Lookup de Ventas quitando el mostrador
    /// </summary>
    /// <returns></returns>
    public DataTable LeeClientesLookUpSinMostrador()
    {
        try
        {
            DB.ComandosDB.AbreConexion();

            // The IdCliente > 1 condition drops client 1, and any lower Id, while keeping the
            // Suspendido = 0 filter of LeeClientesLookUp.
            using (DataTable dTable = DB.ComandosDB.Consulta("Select IdCliente as Id, Codigo, Nombre, RFC " +
                                                             "  from clientes " +
                                                             " Where Suspendido = 0 " +
                                                             "and IdCliente > 1", false))
            {
                return dTable;
            }
        }
        catch (Exception error)
        {
            throw new Exception(error.Message);
        }
        finally
        {
            DB.ComandosDB.CierraConexion();
        }
    }

    public DataTable LeeCorreoCFDIClientexID(Int32 Id)
    {
        // Reads only the CorreoCFDI column for one client; the table has no rows when the Id does
        // not exist.
        try
        {
            DB.ComandosDB.AbreConexion();

            using (DataTable dTable = DB.ComandosDB.Consulta("Select CorreoCFDI from clientes where IdCliente = '" + Id.ToString() + "'", false))
            {
                return dTable;
            }
        }
        catch (Exception error)
        {
            throw new Exception(error.Message);
        }
        finally
        {
            DB.ComandosDB.CierraConexion();
        }
    }
}
