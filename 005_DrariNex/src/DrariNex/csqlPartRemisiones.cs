/*
 * Reads the line items of remisiones (partremisiones) from the company database and returns each
 * result as a DataTable. Every method follows the same steps on the shared DB field: it calls
 * AbreConexion, runs one SELECT built by concatenating strings, and calls CierraConexion in
 * finally. Three methods select all lines of one IdRemision and add article columns from
 * articulos. One method reads a single line by IdPartRemision. Any failure reaches the caller as a
 * plain Exception that carries only the original message.
 */
using System;
using System.Linq;
using System.Data;
using Dbase;

namespace DrariNex
{
    public class csqlPartRemisiones
    {
        /// <summary>
        /// Built from csGlobal.connEmpresa and the GetEmpresa connection type when the instance is
        /// created. Every method in the class opens and closes its connection through this field.
        /// </summary>
        private DefineBase DB = new DefineBase(csGlobal.connEmpresa, (int)TipoConexion.GetEmpresa);

        /// <summary>
        /// Returns each line of one remision with its article code, description, SAT codes and
        /// ObjetoImp, plus CostoPromedio taken from the linked inventory line. The inner join
        /// leaves out lines whose IdArticulo has no article row. The left join keeps lines that
        /// have no matching partinventarios row, and their CostoPromedio is null.
        /// </summary>
        public DataTable LeePartidasXId(int Id)
        {
            try
            {
                DB.ComandosDB.AbreConexion();
                // The int goes in as a quoted literal. For example, Id 57 gives where
                // pr.IdRemision = '57', and MySQL compares the quoted number by value.
                using (DataTable myDT = DB.ComandosDB.Consulta("Select pr.*, art.Codigo, art.Descripcion, art.CodigoSAT, art.UnidadMedidaSAT, " +
                                                               "       art.ObjetoImp, " +
                                                               "       pi.CostoUnitarioMoneda as CostoPromedio " +
                                                               "  from partremisiones pr " +
                                                               " inner join articulos art ON art.Idarticulo = pr.IdArticulo  " +
                                                               "  left join partinventarios pi ON pi.IdPartInventario = pr.IdPartInventario " +
                                                               " where pr.IdRemision = '" + Id.ToString() + "'", false))
                {
                    return myDT;
                }
            }
            catch (Exception ex)
            {
                // Builds a new plain Exception from the message alone, so callers do not get the
                // original exception type or its stack trace.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs on both the return path and the throw path, including when AbreConexion
                // itself throws.
                DB.ComandosDB.CierraConexion();
            }
        }

        /// <summary>
        /// Reads the same lines and article columns as LeePartidasXId but without the
        /// partinventarios join, so the result has no CostoPromedio column. Lines without a
        /// matching article are still left out.
        /// </summary>
        public DataTable LeePartidasCopiaXId(int Id)
        {
            try
            {
                DB.ComandosDB.AbreConexion();
                using (DataTable myDT = DB.ComandosDB.Consulta("Select pr.*, art.Codigo, art.Descripcion, art.CodigoSAT, art.UnidadMedidaSAT, "+ 
                                                               "       art.ObjetoImp " +
                                                               "  from partremisiones pr " +
                                                               " inner join articulos art ON art.IdArticulo = pr.IdArticulo " +
                                                               " where pr.IdRemision = '" + Id.ToString() + "'", false))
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
        /// Builds the same query text as LeePartidasXId, so for the same Id both return the same
        /// rows and columns. Editing one query does not change the other.
        /// </summary>
        public DataTable LeePartidasConversionXId(int Id)
        {
            try
            {
                DB.ComandosDB.AbreConexion();
                using (DataTable myDT = DB.ComandosDB.Consulta("Select pr.*, art.Codigo, art.Descripcion, art.CodigoSAT, art.UnidadMedidaSAT, " +
                                                               "       art.ObjetoImp, " +
                                                               "       pi.CostoUnitarioMoneda as CostoPromedio " +
                                                               "  from partremisiones pr " +
                                                               " inner join articulos art ON art.Idarticulo = pr.IdArticulo  " +
                                                               "  left join partinventarios pi ON pi.IdPartInventario = pr.IdPartInventario " +
                                                               " where pr.IdRemision = '" + Id.ToString() + "'", false))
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
        /// Selects by the line's own key IdPartRemision and returns only partremisiones columns,
        /// with no article or cost data.
        /// </summary>
        public DataTable LeePartidaXIdPartida(int IdPartida)
        {
            try
            {
                DB.ComandosDB.AbreConexion();
                using (DataTable myDT = DB.ComandosDB.Consulta("Select *   from partremisiones" +
                                                               "  where IdPartRemision = '" + IdPartida.ToString() + "'", false))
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
