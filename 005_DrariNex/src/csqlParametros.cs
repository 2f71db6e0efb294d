/*
 * Reads rows of the parametros table of the current company, filtered by Grupo and Campo, with the
 * value held in Dato. Besides lookups by group and by group plus field, two methods return the
 * COMPLEMENTOS entries whose Campo starts with NIVELEDUCA or RVOE and whose Dato is not empty.
 * Each query runs after AbreConexion, and CierraConexion is called in finally.
 */
using Dbase;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Windows.Forms;


internal class csqlParametros
    {
        /// <summary>
        /// The connection value is taken from csGlobal.connEmpresa when the instance is created.
        /// </summary>
        DefineBase DB = new DefineBase(csGlobal.connEmpresa, 3, "");

        /// <summary>
        /// Regresa todas los parámetros del grupo proporcionado
        /// </summary>
        /// <param name="Grupo"></param>
        /// <returns></returns>
        public DataTable LeeParametrosxGrupo(string Grupo)
        {
            try
            {
                DB.ComandosDB.AbreConexion();

                // A null Grupo becomes an empty string, and EscapeString escapes quotes so the
                // value stays one literal; every row of that group is returned.
                using (DataTable dTable = DB.ComandosDB.Consulta("Select * from parametros where Grupo = '" + MySqlHelper.EscapeString(Grupo ?? string.Empty) + "'", false))
                {
                    return dTable;
                }
            }
            catch (Exception error)
            {
                // Only the message is kept when the error is rethrown.
                throw new Exception(error.Message);
            }
            finally
            {
                DB.ComandosDB.CierraConexion();
            }
        }

        /// <summary>
        /// Regresa el dato de grupo y campo proporcionado
        /// </summary>
        /// <param name="Grupo"></param>
        /// <param name="Campo"></param>
        /// <returns></returns>
        public DataTable LeeParametrosxGrupoCampo(string Grupo, string Campo)
        {
            try
            {
                DB.ComandosDB.AbreConexion();

                // Both arguments go through the same null-to-empty and escaping steps; a Grupo and
                // Campo pair with no row gives an empty table.
                using (DataTable dTable = DB.ComandosDB.Consulta("Select * from parametros where Grupo = '" + MySqlHelper.EscapeString(Grupo ?? string.Empty) + "' AND " +
                                                                 "       Campo = '" + MySqlHelper.EscapeString(Campo ?? string.Empty) + "'", false))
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

        //+ ESCUELAS
        /// <summary>
        /// Regresa la lista de parámetros que son las opciones de los nombres de los niveles de escuelas.
        /// </summary>
        /// <returns></returns>
        public DataTable LeeParametrosEscuelas()
        {
            try
            {
                DB.ComandosDB.AbreConexion();

                // Campo like 'NIVELEDUCA%' is a prefix match, so NIVELEDUCA1 and NIVELEDUCA2 both
                // qualify. Dato <> '' drops rows with an empty Dato, and rows with a NULL Dato
                // too, since NULL compared with '' is not true.
                using (DataTable dTable = DB.ComandosDB.Consulta("Select *" +
                                                                 "   from parametros " +
                                                                 "  where Grupo = 'COMPLEMENTOS' and " +
                                                                 "        Campo like 'NIVELEDUCA%' and " +
                                                                 "        Dato <> ''", false))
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

        //+ ESCUELAS
        /// <summary>
        /// Regresa la lista de parámetros que son las opciones de los nombres de los niveles de escuelas RVOE.
        /// </summary>
        /// <returns></returns>
        public DataTable LeeParametrosRVOE()
        {
            try
            {
                DB.ComandosDB.AbreConexion();

                // Same filter as LeeParametrosEscuelas with the RVOE prefix: a Campo RVOE3 whose
                // Dato is empty is left out.
                using (DataTable dTable = DB.ComandosDB.Consulta("Select *" +
                                                                 "   from parametros " +
                                                                 "  where Grupo = 'COMPLEMENTOS' and " +
                                                                 "        Campo like 'RVOE%' and " +
                                                                 "        Dato <> ''", false))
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
