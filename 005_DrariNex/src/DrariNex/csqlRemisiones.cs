/*
 * Reads remision headers from the company database and returns each result as a DataTable. The
 * global-invoice queries also read the line items of those remisiones. Every method opens the
 * connection on the shared DB field, runs one SELECT, and closes it in finally. String arguments
 * go through EscapaSQL before they are placed inside quoted literals, while int arguments are
 * written with ToString. Several reads join the drarinex.SATMonedas catalog on the currency code,
 * and the three date-range methods use the same filter, so they describe the same set of notes.
 */
using System;
using System.Data;

namespace DrariNex
{
    public class csqlRemisiones
    {
        /// <summary>
        /// Built from csGlobal.connEmpresa and the GetEmpresa connection type. Every query in this
        /// class runs through this field.
        /// </summary>
        private Dbase.DefineBase DB = new Dbase.DefineBase(csGlobal.connEmpresa, (int)Dbase.TipoConexion.GetEmpresa);

        /// <summary>
        /// Escapes the value with MySqlHelper.EscapeString so it can sit between the single quotes
        /// of the query; for example, an apostrophe inside a folio is backslash-escaped and does
        /// not end the literal. Null is returned unchanged, and concatenating null in C# adds
        /// nothing, so the query then compares against ''.
        /// </summary>
        private static string EscapaSQL(string valor)
        {
            return valor == null ? null : MySql.Data.MySqlClient.MySqlHelper.EscapeString(valor);
        }

        /// <summary>
        /// Returns every remisiones column for one IdRemision, plus the catalog IdMoneda for its
        /// currency code. The id is quoted as text, so 57 gives '57'.
        /// </summary>
        public DataTable LeeRemisionxID(int Id)
        {
            try
            {
                DB.ComandosDB.AbreConexion();
                // The currency catalog is read from the drarinex schema, and both sides get the
                // same collation so the join does not fail on mixed collations. A note whose
                // Moneda is not in the catalog is dropped by the inner join.
                using (DataTable myDT = DB.ComandosDB.Consulta("SELECT r.*, "+
                                                               "       mon.IdMoneda " +
                                                               "  FROM remisiones r " +           
                                                               "INNER JOIN drarinex.SATMonedas mon ON mon.Codigo COLLATE utf8_spanish_ci " +
                                                                 "         = r.Moneda COLLATE utf8_spanish_ci " +
                                                               " WHERE r.IdRemision = '" + Id.ToString() + "'", false))
                {
                    return myDT;
                }
            }
            catch (Exception ex)
            {
                // Builds a new plain Exception from the message alone, so callers do not get the
                // original type or stack trace.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs whether the query returns or throws, including when AbreConexion fails.
                DB.ComandosDB.CierraConexion();
            }
        }

        /// <summary>
        /// Looks up notes by FolioInterno instead of by key, using the same currency join as
        /// LeeRemisionxID. If several notes share a folio, all of them are returned. A note whose
        /// Moneda is missing from the catalog is left out.
        /// </summary>
        public DataTable LeeRemisionXFolio(string folio)
        {
            try
            {
                DB.ComandosDB.AbreConexion();
                using (DataTable myDT = DB.ComandosDB.Consulta("SELECT r.*, "+
                                                                "      mon.IdMoneda " +
                                                                " FROM remisiones r " +
                                                                "INNER JOIN drarinex.SATMonedas mon ON mon.Codigo COLLATE utf8_spanish_ci " +
                                                                "          = r.Moneda COLLATE utf8_spanish_ci " +
                                                                " WHERE r.FolioInterno = '" + EscapaSQL(folio) + "'", false))
                {
                    return myDT;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                DB.ComandosDB.CierraConexion();
            }
        }

        /// <summary>
        /// Lists only notes with Estado 'A', giving the id, folio, currency code and client name of
        /// each. Both joins are inner, so a note is left out when its IdCliente has no clientes row
        /// or its Moneda has no catalog row. The Moneda column here is the catalog Codigo, which
        /// equals r.Moneda under utf8_spanish_ci.
        /// </summary>
        public DataTable LeeRemisionLookup()
        {
            try
            {
                DB.ComandosDB.AbreConexion();
                using (DataTable myDT = DB.ComandosDB.Consulta("SELECT r.IdRemision, r.FolioInterno, "+
                                                               "      mon.Codigo AS Moneda, cli.Nombre " +
                                                               "  FROM remisiones r " +
                                                               "INNER JOIN clientes cli ON cli.IdCliente = r.IdCliente " +
                                                               "INNER JOIN drarinex.SATMonedas mon ON mon.Codigo COLLATE utf8_spanish_ci " +
                                                               "       = r.Moneda COLLATE utf8_spanish_ci "+
                                                             " where r.Estado = 'A'", false))
                {
                    return myDT;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                DB.ComandosDB.CierraConexion();
            }
        }

        /// <summary>
        /// Returns every column of every note for one client. There is no Estado filter, so notes
        /// in any state are included, and the server decides the row order.
        /// </summary>
        public DataTable LeeRemisionesxIdCliente(int IdCliente)
        {
            try
            {
                DB.ComandosDB.AbreConexion();
                using (DataTable myDT = DB.ComandosDB.Consulta("SELECT *   FROM remisiones " +
                                                               " WHERE IdCliente = '" + IdCliente.ToString() + "'", false))
                {
                    return myDT;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                DB.ComandosDB.CierraConexion();
            }
        }

        /// <summary>
        /// Returns all notes whose IdCotizacion matches, sorted by IdRemision in ascending order.
        /// </summary>
        public DataTable LeeRemisionesxIdCotizacion(int IdCotizacion)
        {
            try
            {
                DB.ComandosDB.AbreConexion();
                using (DataTable myDT = DB.ComandosDB.Consulta("SELECT *   FROM remisiones " +
                                                               " WHERE IdCotizacion = '" + IdCotizacion.ToString() + "'" +
                                                              " ORDER BY IdRemision", false))
                {
                    return myDT;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                DB.ComandosDB.CierraConexion();
            }
        }

        /// <summary>
        /// Returns a client's notes in a fixed set of columns. The key is renamed IdDocumento,
        /// every row carries the constant TipoDoc 'REM', and the header amounts come in document
        /// currency. Like LeeRemisionesxIdCliente, it applies no Estado filter.
        /// </summary>
        public DataTable LeeRemisionesConsultaxIdCliente(int IdCliente)
        {
            try
            {
                DB.ComandosDB.AbreConexion();
                using (DataTable myDT = DB.ComandosDB.Consulta("SELECT IdRemision as IdDocumento, 'REM' as TipoDoc, FolioInterno, Estado, Fecha, Moneda, " +
                                                               "       ImporteMoneda, DescuentoMoneda" +
                                                               ", SubtotalMoneda,       " +
                                                               "       IEPSMoneda, IVAMoneda, RetISRMoneda, RetIVAMoneda, TotalMoneda" +
                                                               "   FROM remisiones WHERE IdCliente = '" + IdCliente.ToString() + "' ", false))
                {
                    return myDT;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                DB.ComandosDB.CierraConexion();
            }
        }

        /// <summary>
        /// Sums the line totals of notes in the date range whose Estado is neither 'C' nor 'V' and
        /// whose IdFacturaGlobal is 0. Each line is rounded to two decimals before summing, which
        /// can differ from rounding the sum: two lines of 1.004 give 1.00 + 1.00 = 2.00, not 2.01.
        /// With no GROUP BY the query returns exactly one row, and TotalVentas is NULL when no line
        /// matches.
        /// </summary>
        public DataTable LeeTotalVentas(string _fechaIni, string _fechaFin)
        {
            try
            {
                DB.ComandosDB.AbreConexion();
                // BETWEEN includes both bounds. The bounds are inserted as escaped strings, so
                // their format decides how MySQL compares them with rem.Fecha.
                using (DataTable myDT = DB.ComandosDB.Consulta("SELECT SUM(Round(pr.TotalMoneda,2)) as TotalVentas " +
                                                             "  FROM partremisiones pr" +
                                                             " INNER JOIN remisiones rem on rem.Idremision = pr.IdRemision " +
                                                             " WHERE rem.Estado not in ('C', 'V') and rem.IdFacturaGlobal = 0 AND " +
                                                             "       rem.Fecha BETWEEN '" + EscapaSQL(_fechaIni) + "' AND '" + EscapaSQL(_fechaFin) + "' ", false))
                {
                    return myDT;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                DB.ComandosDB.CierraConexion();
            }
        }

        /// <summary>
        /// Uses the same filter and the same rounded line sums as LeeTotalVentas, grouped per note.
        /// For the same dates, the TotalMoneda column here adds up to LeeTotalVentas' TotalVentas.
        /// The query starts from partremisiones, so a note with no lines does not appear.
        /// FolioInterno, Fecha, Moneda and TipoCambio come from the header without being part of
        /// the GROUP BY.
        /// </summary>
        public DataTable LeeRemisionesFacturaGlobal(string _fechaIni, string _fechaFin)
        {
            try
            {
                DB.ComandosDB.AbreConexion();
                using (DataTable myDT = DB.ComandosDB.Consulta("SELECT pr.IdRemision, rem.FolioInterno, rem.Fecha, rem.Moneda, rem.TipoCambio, " +
                                                               "       SUM(Round(pr.ImporteMoneda,2)) AS ImporteMoneda, " +
                                                               "       SUM(Round(pr.DescuentoMoneda,2)) AS DescuentoMoneda, " +
                                                               "       SUM(Round(pr.SubTotalMoneda,2)) AS SubTotalMoneda, " +
                                                               "       SUM(Round(pr.TotalMoneda,2)) As TotalMoneda " +
                                                               "  FROM partremisiones pr" +
                                                               " INNER JOIN remisiones rem on rem.Idremision = pr.IdRemision " +
                                                               " WHERE rem.Estado not in ('C', 'V') and rem.IdFacturaGlobal = 0 AND " +
                                                               "       rem.Fecha BETWEEN '" + EscapaSQL(_fechaIni) + "' AND '" + EscapaSQL(_fechaFin) + "' " +
                                                               " GROUP BY pr.IdRemision " +
                                                               " ORDER BY pr.IdRemision", false))
                {
                    return myDT;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                DB.ComandosDB.CierraConexion();
            }
        }

        /// <summary>
        /// Returns one row per line, not per note, for the same notes and date filter as
        /// LeeRemisionesFacturaGlobal. Each row holds the line's tax flags, rates and amounts
        /// rounded to two decimals. The extra inner join to articulos, which supplies ExentoIVA,
        /// leaves out any line whose IdArticulo has no article row. Such a line is still counted by
        /// LeeTotalVentas and LeeRemisionesFacturaGlobal.
        /// </summary>
        public DataTable LeeImpuestosRemisionesFacturaGlobal(string _fechaIni, string _fechaFin)
        {
            try
            {
                DB.ComandosDB.AbreConexion();
                using (DataTable myDT = DB.ComandosDB.Consulta("SELECT pr.idRemision,Round(pr.ImporteMoneda,2) AS ImporteMoneda, " +
                                                               "       Round(pr.SubTotalMoneda,2) AS SubTotalMoneda, " +
                                                               "       pr.UsaIEPS,pr.TasaIEPS,Round(pr.IEPSMoneda,2) AS IEPSMoneda, " +
                                                               "       art.ExentoIVA,pr.TasaIva,Round(pr.IVAMoneda,2) AS IVAMoneda, " +
                                                               "       pr.UsaRetencion,pr.TasaRetISR,pr.TasaRetIVA,  " +
                                                               "       Round(pr.RetISRMoneda,2) AS RetISRMoneda, " +
                                                               "       Round(pr.RetIVAMoneda,2) AS RetIVAMoneda " +
                                                               "  FROM partremisiones pr " +
                                                               " INNER JOIN remisiones rem on rem.IdRemision = pr.IdRemision" +
                                                               " INNER JOIN articulos art on art.IdArticulo = pr.IdArticulo " +
                                                               " WHERE rem.Estado not in ('C', 'V') AND rem.IdFacturaGlobal = 0 AND " +
                                                               "       rem.Fecha between '" + EscapaSQL(_fechaIni) + "' AND '" + EscapaSQL(_fechaFin) + "' ", false))
                {
                    return myDT;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                DB.ComandosDB.CierraConexion();
            }
        }

        /// <summary>
        /// Reads every header column of notes whose SincronizaMQ is 0, plus the catalog code under
        /// the alias Moneda, which repeats the name of r.Moneda. A note whose currency has no
        /// catalog row is not returned.
        /// </summary>
        public DataTable LeeRemisionesMQ()
        {
            try
            {
                DB.ComandosDB.AbreConexion();
                using (DataTable myDT = DB.ComandosDB.Consulta("SELECT r.*," +
                                                              "      mon.Codigo AS Moneda " +
                                                              "  FROM remisiones r " +
                                                              "INNER JOIN drarinex.SATMonedas mon ON mon.Codigo COLLATE utf8_spanish_ci " +
                                                              "      = r.Moneda COLLATE utf8_spanish_ci " +
                                                              " WHERE r.SincronizaMQ = 0", false))
                {
                    return myDT;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                DB.ComandosDB.CierraConexion();
            }
        }
    }
}
