/*
 * Reads faccxc rows and the documents linked to them: by Factura, by client, by IdFacCxC with its
 * currency id, a client's remisiones and facturas with their balances, and rows whose Origen is
 * 'ANTCLI'. The document queries combine remisiones and facturas with UNION ALL into one column
 * layout. Each row is marked by EsFactura and carries the SaldoMoneda of its faccxc row. Every
 * method opens the shared DB connection, runs one SELECT, returns the DataTable and closes the
 * connection in finally.
 */
using System;
using System.Data;
using Dbase;
using MySql.Data.MySqlClient;

public class csqlFacCXC
    {
        private DefineBase DB = new DefineBase(csGlobal.connEmpresa, 3, "");

        //--------------------------------------------------------

        public DataTable LeeFacCxCxFolioActiva(string folio)
        {
            try
            {
                DB.ComandosDB.AbreConexion();
                // Matches the Factura column with Estado 'A'. A null folio is searched as an empty
                // string with quotes escaped, and nothing in the query limits the result to a
                // single row.
                using (DataTable qQuery = DB.ComandosDB.Consulta(@"SELECT *" +
                   "   FROM faccxc " +
                   "  WHERE Factura = '" + MySqlHelper.EscapeString(folio ?? "") + @"' AND 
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

        public DataTable LeeFacCxCxIdCli(int IdCliente)
        {
            try
            {
                DB.ComandosDB.AbreConexion();
                // Returns all faccxc rows with Estado 'A' for one client, including those whose
                // SaldoMoneda is 0.
                using (DataTable qQuery = DB.ComandosDB.Consulta(@"SELECT *" +
                   "   FROM faccxc " +
                   "  WHERE IdCliente = '" + IdCliente.ToString() + @"' AND 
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
        public DataTable LeeFacCxCXId(int IdFacCxC)
        {
            try
            {
                DB.ComandosDB.AbreConexion();
                // The join adds the IdMoneda for cxc.Moneda. If the currency code has no match in
                // SATMonedas, the row is dropped and the table comes back empty.
                using (DataTable qQuery = DB.ComandosDB.Consulta(@"SELECT cxc.*," +
                   "        mon.IdMoneda " +
                    "   FROM faccxc cxc" +
                   "  INNER JOIN drarinex.SATMonedas mon ON mon.Codigo COLLATE utf8_spanish_ci = " +
                   "cxc.Moneda COLLATE utf8_spanish_ci" +
                   @" WHERE cxc.IdFacCxC = '" + IdFacCxC.ToString() + @"'", false))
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

        public DataTable LeeFacCxCPorCobrarXIdCliente(int IdCliente)
        {
            try
            {
                DB.ComandosDB.AbreConexion();
                // The first SELECT returns remisiones with Estado 'A' and the second returns
                // facturas with Estado 'T', each only when its faccxc row has SaldoMoneda > 0. The
                // literals false/true for EsFactura and '' for UUID give both branches the same
                // columns, and the column names come from the first branch. The LEFT JOIN keeps
                // facturas that have no cfdifacturas row, with UUID returned as NULL; a factura
                // with several cfdifacturas rows appears once for each. The combined rows are not
                // ordered.
                using (DataTable qQuery = DB.ComandosDB.Consulta(@"SELECT false as EsFactura, rem.IdRemision as IdDocumento," +
                   "        '' as UUID, rem.Serie, rem.Folio, rem.FolioInterno, rem.Fecha, rem.Moneda," +
                   "        rem.ImporteMoneda,rem.DescuentoMoneda,rem.IEPSMoneda,rem.SubTotalMoneda," +
                   "        rem.IVAMoneda, rem.RetISRMoneda, rem.RetIVAMoneda," +
                   "        rem.TotalMoneda, cxc.SaldoMoneda, cxc.IdFacCxC" +
                   "   FROM remisiones rem" +
                   "  INNER JOIN faccxc cxc ON cxc.IdFacCxC = rem.IdFacCxC" +
                   @"  WHERE rem.Estado = 'A' AND cxc.SaldoMoneda > 0 AND 
                       rem.IdCliente = '" + IdCliente.ToString() + "'" +
                   "  UNION ALL" +
                   " SELECT true as Esfactura, fac.IdFactura as IdDocumento," +
                   "        cfdi.UUID, fac.Serie, fac.Folio, fac.FolioInterno, fac.Fecha, fac.Moneda," +
                   "        fac.ImporteMoneda,fac.DescuentoMoneda,fac.IEPSMoneda,fac.SubTotalMoneda," +
                   "        fac.IVAMoneda, fac.RetISRMoneda, fac.RetIVAMoneda," +
                   "        fac.TotalMoneda, cxc.SaldoMoneda, cxc.IdFacCxC" +
                   "   FROM facturas fac" +
                   "  INNER JOIN faccxc cxc ON cxc.IdFacCxC = fac.IdFacCxC " +
                   "  LEFT JOIN cfdifacturas cfdi ON cfdi.IdFactura = fac.IdFactura" +
                   @"  WHERE fac.Estado = 'T' AND cxc.SaldoMoneda > 0 AND 
                       fac.IdCliente = '" + IdCliente.ToString() + "'", false))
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
        public DataTable LeeFacCxCXIdCliente(int IdCliente)
        {
            try
            {
                DB.ComandosDB.AbreConexion();
                // Uses the same union as LeeFacCxCPorCobrarXIdCliente with fewer amount columns
                // and no SaldoMoneda filter, so documents whose faccxc balance is 0 appear as
                // well.
                using (DataTable qQuery = DB.ComandosDB.Consulta(@"SELECT false as EsFactura, rem.IdRemision as IdDocumento," +
                  "        '' as UUID, rem.Serie, rem.Folio, rem.FolioInterno, rem.Fecha, rem.Moneda," +
                  "        rem.TotalMoneda, cxc.SaldoMoneda" +
                  "   FROM remisiones rem" +
                  "  INNER JOIN faccxc cxc ON cxc.IdFacCxC = rem.IdFacCxC" +
                  @"  WHERE rem.Estado = 'A' AND rem.IdCliente = '" + IdCliente.ToString() + "'" +
                  "  UNION ALL" +
                  " SELECT true as Esfactura, fac.IdFactura as IdDocumento," +
                  "        cfdi.UUID, fac.Serie, fac.Folio, fac.FolioInterno, fac.Fecha, fac.Moneda," +
                  "        fac.TotalMoneda, cxc.SaldoMoneda" +
                  "   FROM facturas fac" +
                  "  INNER JOIN faccxc cxc ON cxc.IdFacCxC = fac.IdFacCxC " +
                  "  LEFT JOIN cfdifacturas cfdi ON cfdi.IdFactura = fac.IdFactura" +
                  @"  WHERE fac.Estado = 'T' AND fac.IdCliente = '" + IdCliente.ToString() + "'", false))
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
        public DataTable LeeAnticiposCXC()
        {
            try
            {
                DB.ComandosDB.AbreConexion();
                // Returns faccxc rows with Origen 'ANTCLI' and saldoMoneda > 0, joined to clientes
                // for Nombre. A row whose IdCliente has no clientes match is left out. MySQL
                // column names are not case-sensitive, so saldoMoneda refers to SaldoMoneda.
                using (DataTable qQuery = DB.ComandosDB.Consulta(@"SELECT cxc.IdFacCxC, cxc.Factura, cxc.IdProveedor, cli.Nombre, cxc.Fecha," +
                   "        cxc.Moneda, cxc.SaldoMoneda, cxc.IdBancos" +
                   "   FROM faccxc cxc " +
                   @"  INNER JOIN clientes cli ON cli.IdCliente = cxc.IdCliente 
                       WHERE cxc.Origen = 'ANTCLI' AND 
                       cxc.saldoMoneda > 0", false))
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
        public DataTable LeeAnticiposAplicadosCXC()
        {
            try
            {
                DB.ComandosDB.AbreConexion();
                // Returns the same columns and joins as LeeAnticiposCXC without the balance
                // filter, so rows with SaldoMoneda 0 are listed alongside those that still have a
                // balance.
                using (DataTable qQuery = DB.ComandosDB.Consulta(@"SELECT cxc.IdFacCxC, cxc.Factura, cxc.IdProveedor, cli.Nombre, cxc.Fecha," +
                   "        cxc.Moneda, cxc.SaldoMoneda, cxc.IdBancos" +
                   "   FROM faccxc cxc " +
                   @"  INNER JOIN clientes cli ON cli.IdCliente = cxc.IdCliente 
                       WHERE cxc.Origen = 'ANTCLI' ", false))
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
