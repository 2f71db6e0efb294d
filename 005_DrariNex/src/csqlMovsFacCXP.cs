/*
 * Reads movsfaccxp rows through their parent faccxp row. It returns the movements with Estado 'A'
 * for a supplier's Factura, optionally narrowed to one FolioDocumento, and a single movement by id
 * together with its parent's IdProveedor and currency. Each method opens the DB connection, runs
 * one SELECT, returns the DataTable and closes the connection in finally.
 */
using System;
using System.Data;
using Dbase;
using MySql.Data.MySqlClient;

public class csqlMovsFacCXP
    {
        private DefineBase DB = new DefineBase(csGlobal.connEmpresa, 3, "");

        //--------------------------------------------------------

        public DataTable LeeMovsxFacProv(string Factura, int IdProveedor)
        {
            try
            {
                DB.ComandosDB.AbreConexion();
                // The parent is found by IdProveedor and Factura, so movements under every faccxp
                // row of that supplier with that Factura are returned, but only those with Estado
                // 'A'. A null Factura is searched as an empty string.
                using (DataTable qQuery = DB.ComandosDB.Consulta(@"SELECT mf.*" +
                   "   FROM movsfaccxp mf " +
                   @"  INNER JOIN faccxp fac ON fac.IdFacCXP = mf.IdFacCXP 
                        WHERE fac.IdProveedor = '" + IdProveedor.ToString() + @"' AND 
                        fac.Factura = '" + MySqlHelper.EscapeString(Factura ?? "") + @"' AND
                        mf.Estado = 'A'", false))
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

        //---------------------------------------------------------

        public DataTable LeeMovsxFacDocProv(string Factura,string FolioDoc, int IdProveedor)
        {
            try
            {
                DB.ComandosDB.AbreConexion();
                // Adds a FolioDocumento filter to the previous query. Both text values are
                // escaped, and a null value becomes an empty string.
                using (DataTable qQuery = DB.ComandosDB.Consulta(@"SELECT mf.*" +
                   "   FROM movsfaccxp mf " +
                   @"  INNER JOIN faccxp fac ON fac.IdFacCXP = mf.IdFacCXP 
                        WHERE fac.IdProveedor = '" + IdProveedor.ToString() + @"' AND 
                        fac.Factura = '" + MySqlHelper.EscapeString(Factura ?? "") + @"' AND
                        mf.FolioDocumento= '" + MySqlHelper.EscapeString(FolioDoc ?? "") + @"' AND 
                        mf.Estado = 'A'", false))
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

        public DataTable LeeMovsXId(int IdMovCxP)
        {
            try
            {
                DB.ComandosDB.AbreConexion();
                // The currency join uses the movement's own Moneda, while the parent's Moneda
                // comes back separately as MonedaCXP, so both currencies appear in the row. If
                // mov.Moneda has no match in SATMonedas, or the movement has no faccxp parent, the
                // table is empty.
                using (DataTable qQuery = DB.ComandosDB.Consulta(@"SELECT mov.*, cxp.IdProveedor, cxp.Moneda As MonedaCXP," +
                  "       mon.IdMoneda " +
                  "   FROM movsfaccxp mov " +
                  "  INNER JOIN faccxp cxp ON cxp.IdFacCxP = mov.IdFacCxP" +
                  "  INNER JOIN drarinex.SATMonedas mon ON mon.Codigo COLLATE utf8_spanish_ci = " +
                  "mov.Moneda COLLATE utf8_spanish_ci" +
                  @" WHERE mov.IdMovFacCxP = '" + IdMovCxP.ToString() + @"'", false))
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
