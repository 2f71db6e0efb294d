/*
 * Reads every row of tasasiva, in no set order, through a DefineBase built with an empty first
 * argument, as csqlTasasIEPS does.
 */
using Dbase;
using MySql.Data.MySqlClient;
using System;
using System.Data;


internal class csqlTasasIVA
    {
        DefineBase DB = new DefineBase(string.Empty, 3, "");

        /// <summary>
        /// Regresa todas las tasas de iva
        /// </summary>
        /// <returns></returns>
        public DataTable LeeTasasIVA()
        {
            try
            {
                DB.ComandosDB.AbreConexion();

                using (DataTable dTable = DB.ComandosDB.Consulta("Select * from tasasiva", false))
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
                // Called both after a successful query and after a failure, before control leaves
                // the method.
                DB.ComandosDB.CierraConexion();
            }
        }        
    }
