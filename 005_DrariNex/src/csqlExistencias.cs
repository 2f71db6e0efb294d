/*
 * Reads stock data from the existencias table: quantity and CostoPromedio per article, rows with
 * stock per article and almacen (optionally narrowed by Lote), counts of rows carrying a Lote or
 * Pedimento, and a summed quantity per article. Each method opens the connection of the shared DB
 * field, runs one SELECT, returns the DataTable and closes the connection in finally. Errors come
 * back as a new Exception with the original message. Text filters pass through
 * MySqlHelper.EscapeString after null has been turned into an empty string, while integer ids are
 * inserted through ToString.
 */
using System;
using System.Data;
using Dbase;
using MySql.Data.MySqlClient;

public class csqlExistencias
    {
        private DefineBase DB = new DefineBase(csGlobal.connEmpresa, 3, "");

        //-----------------------------------------------------

        public DataTable LeeExistenciaxIdArticulo(int Id)
        {
            try
            {
                DB.ComandosDB.AbreConexion();
                // Returns one row per existencias record of the article, so an article held in
                // several almacenes or lots yields several Existencia/CostoPromedio pairs rather
                // than a total. GetExistenciaXIdArticulo returns the sum instead.
                using (DataTable qQuery = DB.ComandosDB.Consulta(@"SELECT Existencia, CostoPromedio from existencias WHERE IdArticulo = '" + Id.ToString() + @"'", false))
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

        //--------------------------------------------------

        public DataTable GetLotesXArticuloAlmacen(int IdArticulo, int IdAlmacen)
        {
            try
            {
                DB.ComandosDB.AbreConexion();
                // Only rows with Existencia > 0 for that article and almacen are listed, so rows
                // at zero or below do not appear. Each row keeps its IdExistencia, so two rows
                // with the same Lote but different Pedimento stay separate.
                using (DataTable qQuery = DB.ComandosDB.Consulta(@"SELECT IdExistencia,Lote,Pedimento,Existencia,CostoPromedio" +
                   "   FROM existencias" +
                   @"  WHERE IdArticulo = '" + IdArticulo.ToString() + @"' AND 
                        IdAlmacen = '" + IdAlmacen.ToString() + @"' AND 
                        Existencia > 0", false))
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
        public DataTable GetPedimentosXArticuloAlmacen(int IdArticulo, int IdAlmacen)
        {
            try
            {
                DB.ComandosDB.AbreConexion();
                // Uses the same filter as GetLotesXArticuloAlmacen but without the Lote column.
                // Rows are not grouped, so a Pedimento held in several existencias rows appears
                // once for each of them.
                using (DataTable qQuery = DB.ComandosDB.Consulta(@"SELECT IdExistencia,Pedimento,Existencia,CostoPromedio" +
                   "   FROM existencias" +
                   @"  WHERE IdArticulo = '" + IdArticulo.ToString() + @"' AND 
                        IdAlmacen = '" + IdAlmacen.ToString() + @"' AND 
                        Existencia > 0", false))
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
        public DataTable GetPedimentosXArticuloAlmacenLote(int IdArticulo, int IdAlmacen,string Lote)
        {
            try
            {
                DB.ComandosDB.AbreConexion();
                // Narrows the previous query to one Lote. A null Lote is searched as an empty
                // string, and quotes in it are escaped.
                using (DataTable qQuery = DB.ComandosDB.Consulta(@"SELECT IdExistencia,Pedimento,Existencia,CostoPromedio" +
                   "   FROM existencias" +
                   @"  WHERE IdArticulo = '" + IdArticulo.ToString() + @"' AND 
                        IdAlmacen = '" + IdAlmacen.ToString() + @"' AND 
                        Lote = '"+ MySqlHelper.EscapeString(Lote ?? "") + @"' AND 
                        Existencia > 0", false))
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
        public DataTable LeeExistenciaxIdArticuloUsaLotes(int Id)
        {
            try
            {
                DB.ComandosDB.AbreConexion();
                // Lote <> '' keeps only rows with a non-empty Lote. A row whose Lote is NULL is
                // excluded as well, because in SQL the comparison yields NULL rather than true.
                using (DataTable qQuery = DB.ComandosDB.Consulta(@"SELECT Existencia, CostoPromedio" +
                   "   FROM existencias " +
                   @"  WHERE IdArticulo = '" + Id.ToString() + @"' AND 
                        Lote <> ''", false))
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
        public DataTable LeeExistenciaxIdArticuloUsaPedimentos(int Id)
        {
            try
            {
                DB.ComandosDB.AbreConexion();
                // Same rule as the Lote query, applied to Pedimento: empty and NULL Pedimento
                // values are both excluded.
                using (DataTable qQuery = DB.ComandosDB.Consulta(@"SELECT Existencia, CostoPromedio" +
                   "   FROM existencias " +
                   @"  WHERE IdArticulo = '" + Id.ToString() + @"' AND 
                        Pedimento <> ''", false))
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
        public DataTable ContabilizaExistenciasConLotes()
        {
            try
            {
                DB.ComandosDB.AbreConexion();
                // Counts existencias rows with a non-empty Lote across all articles and almacenes.
                // COUNT without GROUP BY always returns one row, named Lotes, which holds 0 rather
                // than coming back empty when no row qualifies.
                using (DataTable qQuery = DB.ComandosDB.Consulta(@"SELECT Count(IdExistencia) AS Lotes" +
                   "   FROM existencias " +
                   @"  WHERE Lote <> '' ", false))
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
        public DataTable ContabilizaExistenciasConPedimentos()
        {
            try
            {
                DB.ComandosDB.AbreConexion();
                // Same single-row count as ContabilizaExistenciasConLotes, applied to Pedimento
                // and returned in a column named Pedimentos.
                using (DataTable qQuery = DB.ComandosDB.Consulta(@"SELECT Count(IdExistencia) AS Pedimentos" +
                   "   FROM existencias " +
                   @"  WHERE Pedimento <> '' ", false))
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
        public DataTable LeeExistenciaxArticuloAlmacenLotePedimento(int IdArticulo, int IdAlmacen,string Lote,string Pedimento)
        {
            try
            {
                DB.ComandosDB.AbreConexion();
                // Looks up one exact combination of article, almacen, Lote and Pedimento. It has
                // no Existencia > 0 filter, so a row with zero stock is still returned. An empty
                // table means that combination has no existencias row.
                using (DataTable qQuery = DB.ComandosDB.Consulta(@"SELECT Existencia" +
                   "   FROM existencias " +
                   @"  WHERE IdArticulo = '" + IdArticulo.ToString() + @"' AND 
                        IdAlmacen = '" + IdAlmacen.ToString() + @"' AND 
                        Lote = '" + MySqlHelper.EscapeString(Lote ?? "") + @"' AND 
                        Pedimento = '" + MySqlHelper.EscapeString(Pedimento ?? "") + @"'", false))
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

        public DataTable GetCostoUnitarioXIdArticulo(int IdArticulo)
        {
            try
            {
                DB.ComandosDB.AbreConexion();
                // LIMIT 0,1 returns at most one row for the article. With no ORDER BY, the server
                // decides which row is returned when the article has several rows with different
                // CostoPromedio.
                using (DataTable qQuery = DB.ComandosDB.Consulta(@"SELECT CostoPromedio" +
                    "   FROM existencias" +
                    @"  WHERE IdArticulo = '" + IdArticulo.ToString() + @"'
                   LIMIT 0,1", false))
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
        public DataTable GetExistenciaXIdArticulo(int IdArticulo)
        {
            try
            {
                DB.ComandosDB.AbreConexion();
                // SUM adds Existencia over all of the article's rows across almacenes, lots and
                // pedimentos; for example, rows of 5 and 3 give 8. Without GROUP BY the query
                // always returns one row, and if the article has no rows that row holds NULL
                // rather than 0.
                using (DataTable qQuery = DB.ComandosDB.Consulta(@"SELECT Sum(Existencia) As Existencia" +
                    "   FROM existencias" +
                    @"  WHERE IdArticulo = '" + IdArticulo.ToString() + @"'", false))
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
