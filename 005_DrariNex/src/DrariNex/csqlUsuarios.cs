/*
 * Reads user rows, their role description and role permissions from the company database and
 * returns each result as a DataTable. Each method opens the connection on the DB field, runs one
 * SELECT, and closes it in finally. A failure is rethrown as a plain Exception carrying only its
 * message. User codes go through EscapaSQL before they are quoted, and int ids are written with
 * ToString inside quotes.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;

namespace DrariNex
{
    public class csqlUsuarios
    {
        /// <summary>
        /// Built from csGlobal.connEmpresa and the GetEmpresa connection type, and shared by every
        /// method in the class.
        /// </summary>
        private Dbase.DefineBase DB = new Dbase.DefineBase(csGlobal.connEmpresa, (int)Dbase.TipoConexion.GetEmpresa);

        /// <summary>
        /// Backslash-escapes quote characters with MySqlHelper.EscapeString so the code stays one
        /// literal. Null is returned as is and adds nothing when concatenated.
        /// </summary>
        private static string EscapaSQL(string valor)
        {
            return valor == null ? null : MySql.Data.MySqlClient.MySqlHelper.EscapeString(valor);
        }

        /// <summary>
        /// Selects every usuarios column by Codigo alone, with the same query text as
        /// LeeUsuariosxCodigo. No other column is checked here.
        /// </summary>
        public DataTable LeeUsuarioLogin(string Usuario)
        {
            try
            {
                DB.ComandosDB.AbreConexion();
                using (DataTable myDT = DB.ComandosDB.Consulta("Select *   from usuarios" +
                                                              "  where Codigo = '" + EscapaSQL(Usuario) + "'", false))
                {
                    return myDT;
                }
            }
            catch (Exception ex)
            {
                // Only the message survives this rethrow; the original exception type and stack
                // trace are not kept.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs whether the query returns or throws, including when AbreConexion fails.
                DB.ComandosDB.CierraConexion();
            }

        }

        /// <summary>
        /// The left join keeps users whose IdRol has no roles row, and their Rol column is then
        /// null. Rol comes from roles.Descripcion.
        /// </summary>
        public DataTable LeeUsuariosxID(int Id)
        {
            try
            {
                DB.ComandosDB.AbreConexion();
                using (DataTable myDT = DB.ComandosDB.Consulta("Select u.*, " +
                                                               "       r.Descripcion as Rol " +
                                                               "  from usuarios u " +
                                                               " left join roles r on r.IdRol = u.IdRol " +
                                                              "  where u.IdUsuario = '" + Id.ToString() + "'", false))
                {
                    return myDT;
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
        /// Runs the same query as LeeUsuarioLogin, so the two methods return identical results for
        /// the same code.
        /// </summary>
        public DataTable LeeUsuariosxCodigo(String usuario)
        {
            try
            {
                DB.ComandosDB.AbreConexion();
                using (DataTable myDT = DB.ComandosDB.Consulta("Select * from usuarios where Codigo = '" + EscapaSQL(usuario) + "'", false))
                {
                    return myDT;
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
        /// Returns every user whose IdRol matches. The id is quoted, so 4 gives '4'.
        /// </summary>
        public DataTable LeeUsuariosxRol(int IdRol)
        {
            try
            {
                DB.ComandosDB.AbreConexion();
                using (DataTable myDT = DB.ComandosDB.Consulta("Select *   from usuarios" +
                                                              "  where IdRol = '" + IdRol.ToString() + "'", false))
                {
                    return myDT;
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
        /// Returns every user except the row with IdUsuario 1, which the query compares as the
        /// quoted literal '1'.
        /// </summary>
        public DataTable LeeUsuariosSinAdmin()
        {
            try
            {
                DB.ComandosDB.AbreConexion();
                using (DataTable myDT = DB.ComandosDB.Consulta("Select * from usuarios where IdUsuario <> '1'", false))
                {
                    return myDT;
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
        /// Returns all permisos rows for one IdRol.
        /// </summary>
        public DataTable LeePermisosxIdRol(int Id)
        {
            try
            {
                DB.ComandosDB.AbreConexion();
                using (DataTable myDT = DB.ComandosDB.Consulta("Select * from permisos where IdRol = '" + Id.ToString() + "'", false))
                {
                    return myDT;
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
}
