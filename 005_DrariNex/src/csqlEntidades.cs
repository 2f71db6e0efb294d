/*
 * Returns every row of the entidades table as a DataTable, with no filter or ordering. It opens
 * the DB connection before the query and closes it in finally.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Dbase;

internal class csqlEntidades
    {
        /// <summary>
        /// The first argument here is String.Empty, where the other query classes pass
        /// csGlobal.connEmpresa.
        /// </summary>
        private DefineBase DB = new DefineBase(String.Empty, 3, "");

        //---------------------------------------------------------

        public DataTable LeeEntidadesLookup()
        {
            try
            {
                DB.ComandosDB.AbreConexion();
                using (DataTable qQuery = DB.ComandosDB.Consulta("Select * from entidades ", false))
                {
                    return qQuery;
                }
            }
            catch (Exception wErr)
            {
                throw new Exception(wErr.Message);
            }
            finally
            {
                DB.ComandosDB.CierraConexion();
            }
        }

        //----------------------------------------------------------
    }
