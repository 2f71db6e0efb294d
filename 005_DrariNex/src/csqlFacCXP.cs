/*
 * Reads the faccxp table: by supplier and Factura, by supplier alone, by IdFacCxP with its
 * currency id, rows of a supplier that still have a balance, and rows whose Origen is 'ANTPROV'
 * joined with proveedores and bancos. Each method opens the connection held by the DB field, runs
 * one SELECT, returns the DataTable and closes the connection in finally. Failures are rethrown as
 * a new Exception with the original message.
 */
using System;
using System.Data;
using Dbase;
using MySql.Data.MySqlClient;

public class csqlFacCXP
    {
        private DefineBase DB = new DefineBase(csGlobal.connEmpresa, 3, "");

        //--------------------------------------------------------

        public DataTable LeeFacCxPxFolioProvActiva(string folio,int IdProveedor)
        {
            try
            {
                DB.ComandosDB.AbreConexion();
                // Factura is matched only within the given supplier and only for Estado 'A'. A
                // null folio is searched as an empty string, with quotes escaped.
                using (DataTable qQuery = DB.ComandosDB.Consulta(@"SELECT *" +
                   "   FROM faccxp " +
                   "  WHERE IdProveedor = '" + IdProveedor.ToString() + "' AND " +
                         @" Factura = '" + MySqlHelper.EscapeString(folio ?? "") + @"' AND 
                       Estado = 'A'", false))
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

        public DataTable LeeFacCxPxIdProv(int IdProveedor)
        {
            try
            {
                DB.ComandosDB.AbreConexion();
                // Returns every faccxp row with Estado 'A' for the supplier, whatever its balance.
                using (DataTable qQuery = DB.ComandosDB.Consulta(@"SELECT *" +
                   "   FROM faccxp " +
                   "  WHERE IdProveedor = '" + IdProveedor.ToString() + @"' AND 
                       Estado = 'A'", false))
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
        public DataTable LeeFacCxPXIdFacCxP(int IdFacCxP)
        {
            try
            {
                DB.ComandosDB.AbreConexion();
                // The join adds IdMoneda for cxp.Moneda. If the code has no match in SATMonedas,
                // the row is dropped and the table comes back empty.
                using (DataTable qQuery = DB.ComandosDB.Consulta(@"SELECT cxp.*," +
                   "        mon.IdMoneda " +
                    "   FROM faccxp cxp" +
                   "  INNER JOIN drarinex.SATMonedas mon ON mon.Codigo COLLATE utf8_spanish_ci = " +
                   "cxp.Moneda COLLATE utf8_spanish_ci" +
                   @" WHERE cxp.IdFacCxP = '" + IdFacCxP.ToString() + @"'", false))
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

        public DataTable LeeFacCxPxPorPagarxIdProv(int IdProveedor)
        {
            try
            {
                DB.ComandosDB.AbreConexion();
                // Every row gains a constant column IdMovFacCxP set to 0. Only rows of the
                // supplier with Estado 'A' and SaldoMoneda > 0 are returned.
                using (DataTable qQuery = DB.ComandosDB.Consulta(@"SELECT *, 0 As IdMovFacCxP" +
                   "   FROM faccxp " +
                   "  WHERE IdProveedor = '" + IdProveedor.ToString() + @"' AND 
                       Estado = 'A' and SaldoMoneda > 0", false))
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

        //------------------------------------------------------

        public DataTable LeeAnticiposCXP()
        {
            try
            {
                DB.ComandosDB.AbreConexion();
                // The inner join with bancos on IdFacCXP returns a row only when some bancos row
                // references the faccxp row, and returns one row for each such bancos row. For
                // example, one faccxp row referenced by two bancos rows gives two rows that differ
                // only in IdBanco. Only rows with a balance above 0 are kept.
                using (DataTable qQuery = DB.ComandosDB.Consulta(@"SELECT cxp.IdFacCxP, cxp.Factura, cxp.IdProveedor, prov.Nombre, cxp.Fecha," +
                   "        cxp.Moneda, cxp.SaldoMoneda, ban.IdBanco" +
                   "   FROM faccxp cxp " +
                   "  INNER JOIN proveedores prov ON prov.IdProveedor = cxp.IdProveedor " +
                   "  INNER JOIN bancos ban ON ban.IdFacCXP = cxp.IdFacCXP" +
                   @"  WHERE cxp.Origen = 'ANTPROV' AND 
                       cxp.saldoMoneda > 0", false))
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
        //--------------------------
        public DataTable LeeAnticiposAplicadosCXP()
        {
            try
            {
                DB.ComandosDB.AbreConexion();
                // Returns the same columns and joins as LeeAnticiposCXP without the balance
                // filter, so rows whose SaldoMoneda is 0 are included.
                using (DataTable qQuery = DB.ComandosDB.Consulta(@"SELECT cxp.IdFacCxP, cxp.Factura, cxp.IdProveedor, prov.Nombre, cxp.Fecha," +
                   "        cxp.Moneda, cxp.SaldoMoneda, ban.IdBanco" +
                   "   FROM faccxp cxp " +
                   "  INNER JOIN proveedores prov ON prov.IdProveedor = cxp.IdProveedor " +
                   "  INNER JOIN bancos ban ON ban.IdFacCXP = cxp.IdFacCXP" +
                   @"  WHERE cxp.Origen = 'ANTPROV' ", false))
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
        //------------------------
    }
