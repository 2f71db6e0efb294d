/*
 * Reads rows of aplicaanticiposcxp from the company database, either by IdAplicacion together with
 * its currency id or by FolioInterno, and returns each result as a DataTable. Both methods use the
 * connection held by the DB field: they open it, run one SELECT through Consulta, and close it in
 * finally so it is released even when the query throws. Any failure reaches the caller as a new
 * Exception carrying only the original message.
 */
using System;
using System.Data;
using Dbase;
using MySql.Data.MySqlClient;

public class csqlAplicaAnticiposCXP
    {
        private DefineBase DB = new DefineBase(csGlobal.connEmpresa, 3, "");

        //---------------------------------------------------------

        public DataTable LeeAplicacionxId(int Id)
        {
            try
            {
                DB.ComandosDB.AbreConexion();
                // The inner join adds the IdMoneda of the row's currency code. A row whose Moneda
                // has no match in SATMonedas is dropped, so the table comes back empty. Both sides
                // are forced to utf8_spanish_ci so the comparison uses a single collation.
                using (DataTable qQuery = DB.ComandosDB.Consulta(@"SELECT aa.*, mon.IdMoneda" +
                    "   FROM aplicaanticiposcxp aa" +
                    "  INNER JOIN drarinex.SATMonedas mon ON mon.Codigo COLLATE utf8_spanish_ci = " +
                    "aa.Moneda COLLATE utf8_spanish_ci" +
                    @"  WHERE aa.IdAplicacion = '" + Id.ToString() + "'", false))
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

        //--------------------------------------------------------

        public DataTable LeeAplicacionAnticipoXFolio(string folio)
        {
            try
            {
                DB.ComandosDB.AbreConexion();
                // A null folio is searched as an empty string. EscapeString keeps any quote in the
                // folio from ending the SQL literal early.
                using (DataTable qQuery = DB.ComandosDB.Consulta("Select * from aplicaanticiposcxp where FolioInterno = '" + MySqlHelper.EscapeString(folio ?? "") + "'", false))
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
