/*
 * Reads the whole tipoinmueble table as a DataTable. It opens the connection on the DB field
 * before the query and closes it in finally, and a failure is rethrown as a plain Exception with
 * only the message.
 */
using System;
using System.Linq;
using System.Data;

namespace DrariNex {
    public class csqlTiposInmuebles {
        /// <summary>
        /// Built with string.Empty as its first argument, the same way as in csqlSAT.
        /// </summary>
        private Dbase.DefineBase DB = new Dbase.DefineBase(string.Empty, (int)Dbase.TipoConexion.GetEmpresa);

        public DataTable LeeTipoInmueblesLookup() {
            try {
                DB.ComandosDB.AbreConexion();
                using(DataTable myDT = DB.ComandosDB.Consulta("Select *   from tipoinmueble ", false)) {
                    return myDT;
                }
            } catch(Exception ex) {
                throw new Exception(ex.Message);
            } finally {
                DB.ComandosDB.CierraConexion();
            }
        }

    }
}
