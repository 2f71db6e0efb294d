/*
 * Reads the permisos table of the current company by role: the permission row for one menu and
 * role, and, for capture, every permission of a role joined to its menu's Texto and ParentId.
 */
using Dbase;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Windows.Forms;


public class csqlPermisos
{
    DefineBase DB = new DefineBase(csGlobal.connEmpresa, 3, "");

    /// <summary>
    /// Regresa los permisos del menu del rol proporcionado
    /// </summary>
    /// <param name="IdMenu">Menú a consultar</param>
    /// <param name="IdRol">Rol del menú</param>
    /// <returns></returns>
    public DataTable LeePermisos(Int32 IdMenu, Int32 IdRol)
    {
        try
        {
            DB.ComandosDB.AbreConexion();

            // Both Ids are quoted as text, so menu 5 and role 2 give IdMenu = '5' and IdRol = '2';
            // no matching row gives an empty table.
            using (DataTable dTable = DB.ComandosDB.Consulta("Select * from permisos " +
                                                             " where IdMenu = '" + IdMenu.ToString() + "' and " +
                                                             "       IdRol = '" + IdRol.ToString() + "'", false))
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
    /// Regresa los permisos para la captura
    /// </summary>
    /// <param name="IdRol">Rol del menú</param>
    /// <returns></returns>
    public DataTable LeePermisosCaptura(Int32 IdRol)
    {
        try
        {
            DB.ComandosDB.AbreConexion();

            // The inner join drops permisos whose IdMenu has no menus row. Menus that LeeMenus
            // leaves out for the company are not filtered here, so their permissions still appear.
            using (DataTable dTable = DB.ComandosDB.Consulta("select m.IdMenu, m.ParentId, m.Texto, " +
                                                             "       p.Altas, p.Bajas, p.Cambios, p.Consulta " +
                                                             "  from permisos p" +
                                                             "  inner join menus m ON m.IdMenu = p.IdMenu" +
                                                             "  where p.IdRol = '" + IdRol.ToString() + "'", false))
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
