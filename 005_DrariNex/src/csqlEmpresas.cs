using Dbase;
using MySql.Data.MySqlClient;
using System;
using System.Data;

/// <summary>
/// Reads the company list, built with an empty connection argument rather than a company
/// connection.
/// </summary>
internal class csqlEmpresas
{
    DefineBase DB = new DefineBase(string.Empty, 3, "");

    /// <summary>
    /// Regresa la información de empresas para el login
    /// </summary>
    /// <returns></returns>
    public DataTable LeeEmpresasLogin()
    {
        try
        {
            DB.ComandosDB.AbreConexion();

            // Only Id and name, enough to fill the login company list.
            using (DataTable dTable = DB.ComandosDB.Consulta("Select IdEmpresa, Nombre from empresas", false))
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
    /// Regresa la información sobre el acceso de las empresa
    /// </summary>
    /// <param name="IdEmpresa">Id de la empresa</param>
    /// <returns></returns>
    public DataTable LeeAccesoEmpresa(Int32 IdEmpresa)
    {
        try
        {
            DB.ComandosDB.AbreConexion();

            // Returns the company's name, RFC and stored Conexion value. No rows means the Id is
            // unknown.
            using (DataTable dTable = DB.ComandosDB.Consulta("Select Nombre, RFC, Conexion from empresas Where IdEmpresa = '" + IdEmpresa.ToString() + "'", false))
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
    /// Regresa la empresa por Id
    /// </summary>
    /// <param name="IdEmpresa">Id de la empresa</param>
    /// <returns></returns>
    public DataTable LeeEmpresasxId(Int32 IdEmpresa)
    {
        try
        {
            DB.ComandosDB.AbreConexion();

            using (DataTable dTable = DB.ComandosDB.Consulta("Select * from empresas where IdEmpresa = '" + IdEmpresa.ToString() + "'", false))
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
    /// Regresa las conexiones de todas las empresas
    /// </summary>
    /// <returns></returns>
    public DataTable LeeCadenasEmpresas()
    {
        try
        {
            DB.ComandosDB.AbreConexion();

            // Returns Conexion for every company, keyed by IdEmpresa.
            using (DataTable dTable = DB.ComandosDB.Consulta("Select IdEmpresa, Conexion from empresas", false))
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
