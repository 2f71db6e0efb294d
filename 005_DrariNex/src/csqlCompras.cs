/*
 * Queries the compras table by IdCompra, FolioInterno, IdProveedor, IdInventario, IdOrdenCompra
 * and IdRecepcion. It also builds lookup lists joined with proveedores, faccxp and SATMonedas.
 * Every method follows the same sequence: open the connection held by the DB field, run one SELECT
 * through Consulta, return the DataTable, and close the connection in finally. The methods share
 * only that DefineBase instance and open and close it themselves, so no call order is required
 * between them.
 */
using System;
using System.Data;
using Dbase;
using MySql.Data.MySqlClient;

public class csqlCompras
    {
        /// <summary>
        /// One DefineBase is built per csqlCompras instance from csGlobal.connEmpresa. Every method
        /// below opens and closes this same object around its own query.
        /// </summary>
        private DefineBase DB = new DefineBase(csGlobal.connEmpresa, 3, "");

        //--------------------------------------------------------

        public DataTable LeeCompraxID(int Id)
        {
            try
            {
                DB.ComandosDB.AbreConexion();
                // The join with SATMonedas adds IdMoneda to the purchase row. If c.Moneda has no
                // matching Codigo, the purchase is not returned at all and the table is empty.
                using (DataTable qQuery = DB.ComandosDB.Consulta(@"SELECT c.*," + 
                    "        mon.IdMoneda " +
                    "   FROM compras c" +
                    "  INNER JOIN drarinex.SATMonedas mon ON mon.Codigo COLLATE utf8_spanish_ci = " +
                    "c.Moneda COLLATE utf8_spanish_ci" +
                    @" where c.IdCompra = '" + Id.ToString() + @"'", false))
                {
                    return qQuery;
                }
            }
            catch (Exception wErr)
            {
                // Callers get a plain Exception holding the original message; the original
                // exception type and its inner details are not passed on.
                throw new Exception(wErr.Message);
            }
            finally
            {
                DB.ComandosDB.CierraConexion();
            }
        }

        //---------------------------------------------------------

        public DataTable LeeCompraXFolio(string folio)
        {
            try
            {
                DB.ComandosDB.AbreConexion();
                // A null folio becomes an empty string, and EscapeString escapes quotes before the
                // value is placed between quotes in the SQL.
                using (DataTable qQuery = DB.ComandosDB.Consulta("Select * from compras where FolioInterno = '" + MySqlHelper.EscapeString(folio ?? "") + "'", false))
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

        public DataTable LeeComprasLookupConSaldo()
        {
            try
            {
                DB.ComandosDB.AbreConexion();
                // Uses the same columns, joins and ordering as LeeComprasLookup plus the
                // SaldoMoneda > 0 filter. For example, a purchase whose balance has reached 0
                // shows up in LeeComprasLookup but not here.
                using (DataTable qQuery = DB.ComandosDB.Consulta(@"SELECT c.IdCompra, c.IdFacCXP," +
                   "        c.FolioInterno, c.Factura, " +
                   "        mon.Codigo AS Moneda, pro.Nombre " +
                   "   FROM compras c" +
                   "  INNER JOIN proveedores pro ON pro.IdProveedor = c.IdProveedor " +
                   " INNER JOIN faccxp fac ON fac.IdFacCXP = c.IdFacCXP" +
                   "  INNER JOIN drarinex.SATMonedas mon ON mon.Codigo COLLATE utf8_spanish_ci = " +
                   "c.Moneda COLLATE utf8_spanish_ci" +
                   "  WHERE c.Evento = 'C' AND c.Estado = 'A' AND SaldoMoneda > 0 " +
                   @" ORDER BY c.IdCompra", false))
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

        //-------------------------------------------------------

        public DataTable LeeComprasLookup()
        {
            try
            {
                DB.ComandosDB.AbreConexion();
                // Lists purchases with Evento 'C' and Estado 'A', ordered by IdCompra, with
                // mon.Codigo returned under the name Moneda. The inner joins also leave out any
                // purchase that lacks a matching proveedores row, faccxp row or currency code.
                using (DataTable qQuery = DB.ComandosDB.Consulta(@"SELECT c.IdCompra, c.IdFacCXP," +
                    "        c.FolioInterno, c.Factura, " +
                    "        mon.Codigo AS Moneda, pro.Nombre " +
                    "   FROM compras c" +
                    "  INNER JOIN proveedores pro ON pro.IdProveedor = c.IdProveedor " +
                    " INNER JOIN faccxp fac ON fac.IdFacCXP = c.IdFacCXP" +
                    "  INNER JOIN drarinex.SATMonedas mon ON mon.Codigo COLLATE utf8_spanish_ci = " +
                        "c.Moneda COLLATE utf8_spanish_ci" +
                    "  WHERE c.Evento = 'C' AND c.Estado = 'A' " +
                    @" ORDER BY c.IdCompra", false))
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

        public DataTable LeeComprasxIdProveedor(int Id)
        {
            try
            {
                DB.ComandosDB.AbreConexion();
                // Returns one supplier's purchases with Evento 'C' in any Estado, together with
                // the amount columns in the document currency. There are no joins, so a purchase
                // is kept even without a faccxp or SATMonedas match.
                using (DataTable qQuery = DB.ComandosDB.Consulta(@"SELECT IdCompra, FolioInterno, Estado, Factura, Fecha, Moneda," +
                  "        ImporteMoneda, DescuentoMoneda, SubtotalMoneda," +
                  "        IEPSMoneda, IVAMoneda, TotalMoneda" +
                  "   FROM compras WHERE Evento = 'C' AND IdProveedor = '" + Id.ToString() + @"'", false))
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

        public DataTable LeeFacturasComprasXProvLookup(int IdProveedor)
        {
            try
            {
                DB.ComandosDB.AbreConexion();
                // The balance here is fac.SaldoMoneda, taken from faccxp, and TipoCambio and
                // IdMoneda come along with each row. There is no balance filter, so purchases
                // whose faccxp balance is 0 are listed as well.
                using (DataTable qQuery = DB.ComandosDB.Consulta(@"SELECT c.IdFacCXP, c.Fecha, c.Factura," +
                  "        c.Moneda, c.TipoCambio, mon.IdMoneda, fac.SaldoMoneda" +
                  "   FROM compras c" +
                  "  INNER JOIN drarinex.SATMonedas mon ON mon.Codigo COLLATE utf8_spanish_ci = " +
                      " c.Moneda COLLATE utf8_spanish_ci" +
                  " INNER JOIN faccxp fac ON fac.IdFacCXP = c.IdFacCXP " +
                  "  WHERE c.Evento = 'C' AND c.Estado = 'A' AND " +
                  @"        c.IdProveedor = '" + IdProveedor.ToString() + "'", false))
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
        public DataTable LeeInvEnCompraxIdInv(int IdInv)
        {
            try
            {
                DB.ComandosDB.AbreConexion();
                // Returns only IdCompra. An empty table means no purchase with Estado 'A' points
                // at that IdInventario; nothing in the query limits the result to a single row.
                using (DataTable qQuery = DB.ComandosDB.Consulta(@"SELECT IdCompra" +
                    "   FROM compras " +
                    @"  WHERE IdInventario = '" + IdInv.ToString() + @"' AND 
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
        //-------------------------------------------------------
        public DataTable LeeCompraxIdOrdenCompra(int IdOrdenCompra)
        {
            try
            {
                DB.ComandosDB.AbreConexion();
                // Returns purchases with Evento 'C' for one IdOrdenCompra in any Estado, lowest
                // IdCompra first.
                using (DataTable qQuery = DB.ComandosDB.Consulta(@"SELECT *" +
                   "   FROM compras " +
                   @"  WHERE IdOrdenCompra = '" + IdOrdenCompra.ToString() + @"'
                  AND
                       Evento = 'C' " +
                       "  ORDER BY IdCompra", false))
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
        public DataTable LeeDevolucionCompraxIdCompra(int IdCompra)
        {
            try
            {
                DB.ComandosDB.AbreConexion();
                // The IdCompra passed in is matched against the IdRecepcion column. The result is
                // therefore the Evento 'D' rows that point back at that purchase, lowest IdCompra
                // first; an empty table means there are none.
                using (DataTable qQuery = DB.ComandosDB.Consulta(@"SELECT *" +
                    "   FROM compras " +
                    @"  WHERE IdRecepcion = '" + IdCompra.ToString() + @"'
                  AND
                       Evento = 'D' " +
                        "  ORDER BY IdCompra", false))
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
        //-----------------------------------------------------
    }
