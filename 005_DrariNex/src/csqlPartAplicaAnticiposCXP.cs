/*
 * Returns every partaplicaanticiposcxp row with the given IdAplicacion as a DataTable. It opens
 * the connection held by the DB field before the query and closes it in finally, and errors come
 * back as a new Exception with the original message.
 */
using System;
using System.Data;
using Dbase;

public class csqlPartAplicaAnticiposCXP
    {
        private DefineBase DB = new DefineBase(csGlobal.connEmpresa, 3, "");

        //---------------------------------------------------------

        public DataTable LeePartAplicaAnticiposCXPxIdAplicacion(int IdAplicacion)
        {
            try
            {
                DB.ComandosDB.AbreConexion();
                // There is no ORDER BY, so the server decides the row order.
                using (DataTable qQuery = DB.ComandosDB.Consulta("SELECT *"+
                   "   FROM partaplicaanticiposcxp" + 
                    @"  WHERE IdAplicacion = '" + IdAplicacion.ToString() + "'",false))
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


    }
