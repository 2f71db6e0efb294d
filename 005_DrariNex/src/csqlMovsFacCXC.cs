/*
 * Reads movsfaccxc rows through their parent faccxc row. It returns the movements with Estado 'A'
 * for a client's Factura, optionally narrowed to one FolioDocumento, and a single movement by id
 * together with its parent's IdCliente and currency. Each method opens the DB connection, runs one
 * SELECT, returns the DataTable and closes the connection in finally.
 */
using System;
using System.Data;
using Dbase;
using MySql.Data.MySqlClient;

public class csqlMovsFacCXC
    {
        private DefineBase DB = new DefineBase(csGlobal.connEmpresa, 3, "");

        //--------------------------------------------------------

        public DataTable LeeMovsxFacCli(string Factura, int IdCliente)
        {
            try
            {
                DB.ComandosDB.AbreConexion();
                // The parent is found by IdCliente and Factura, so movements under every faccxc
                // row of that client with that Factura are returned, but only those with Estado
                // 'A'. A null Factura is searched as an empty string.
                using (DataTable qQuery = DB.ComandosDB.Consulta(@"SELECT mf.*" +
                   "   FROM movsfaccxc mf " +
                   @"  INNER JOIN faccxc fac ON fac.IdFacCXC = mf.IdFacCXC 
                        WHERE fac.IdCliente = '" + IdCliente.ToString() + @"' AND 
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

        public DataTable LeeMovsxFacDocCli(string Factura, string FolioDoc, int IdCliente)
        {
            try
            {
                DB.ComandosDB.AbreConexion();
                // Adds a FolioDocumento filter to the previous query. Both text values are
                // escaped, and a null value becomes an empty string.
                using (DataTable qQuery = DB.ComandosDB.Consulta(@"SELECT mf.*" +
                   "   FROM movsfaccxc mf " +
                   @"  INNER JOIN faccxc fac ON fac.IdFacCXC = mf.IdFacCXC 
                        WHERE fac.IdCliente = '" + IdCliente.ToString() + @"' AND 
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

        public DataTable LeeMovsXId(int IdMovCxC)
        {
            try
            {
                DB.ComandosDB.AbreConexion();
                // The currency join uses the movement's own Moneda, while the parent's Moneda
                // comes back separately as MonedaCXC, so both currencies appear in the row. If
                // mov.Moneda has no match in SATMonedas, or the movement has no faccxc parent, the
                // table is empty.
                using (DataTable qQuery = DB.ComandosDB.Consulta(@"SELECT mov.*, cxc.IdCliente, cxc.Moneda As MonedaCXC," +
                  "       mon.IdMoneda " +
                  "   FROM movsfaccxc mov " +
                  "  INNER JOIN faccxc cxc ON cxc.IdFacCxC = mov.IdFacCxC" +
                  "  INNER JOIN drarinex.SATMonedas mon ON mon.Codigo COLLATE utf8_spanish_ci = " +
                  "mov.Moneda COLLATE utf8_spanish_ci" +
                  @" WHERE mov.IdMovFacCxC = '" + IdMovCxC.ToString() + @"'", false))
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
