/*
 * Reads the roles table of the current company by Id, by exact Descripcion or in full, and the
 * permisos rows of one role. Each method opens the connection, runs one query and calls
 * CierraConexion in finally, rethrowing errors as a plain Exception carrying the message.
 */
using Dbase;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Windows.Forms;


public class csqlRoles
{
    /// <summary>
    /// csGlobal.connEmpresa is read once, at construction.
    /// </summary>
    DefineBase DB = new DefineBase(csGlobal.connEmpresa, 3, "");

    /// <summary>
    /// Regresa los roles del Id proporcionado
    /// </summary>
    /// <param name="Id"></param>
    /// <returns></returns>
    public DataTable LeeRolesxID(Int32 Id)
    {
        try
        {
            DB.ComandosDB.AbreConexion();

            // An Id with no role gives an empty table; 4 is sent as IdRol = '4'.
            using (DataTable dTable = DB.ComandosDB.Consulta("Select * " +
                                                             "  from roles " +
                                                             " where IdRol = '" + Id.ToString() + "'", false))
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
    /// Regresa los roles de la descripcion proporcionada
    /// </summary>
    /// <param name="descripcion"></param>
    /// <returns></returns>
    public DataTable LeeRolxDescripcion(string descripcion)
    {
        try
        {
            DB.ComandosDB.AbreConexion();

            // A null descripcion becomes empty before EscapeString, and the match is whole-value
            // equality, so a partial description finds nothing.
            using (DataTable dTable = DB.ComandosDB.Consulta("Select * from roles where Descripcion = '" + MySqlHelper.EscapeString(descripcion ?? string.Empty) + "'", false))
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
    /// Regresa todos los roles de la empresa
    /// </summary>
    /// <returns></returns>
    public DataTable LeeRolesTodos()
    {
        try
        {
            DB.ComandosDB.AbreConexion();

            // No filter or order: every role row is returned.
            using (DataTable dTable = DB.ComandosDB.Consulta("Select * " +
                                                             "  from roles ", false))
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
    /// Regresa los permisos X ID
    /// </summary>
    /// <param name="Id"></param>
    /// <returns></returns>
    public DataTable LeePermisosxID(Int32 Id)
    {
        try
        {
            DB.ComandosDB.AbreConexion();

            // Returns every permisos row whose IdRol matches; unlike
            // csqlPermisos.LeePermisosCaptura it does not join menus, so no Texto or ParentId
            // comes back.
            using (DataTable dTable = DB.ComandosDB.Consulta("Select * from permisos where IdRol = '" + Id.ToString() + "'", false))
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
