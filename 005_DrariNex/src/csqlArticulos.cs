/*
 * Read-only queries over the articulos table of the current company. Each method opens the shared
 * DB connection, runs one SQL text through Consulta and returns the resulting DataTable, then
 * calls CierraConexion in finally. A query error therefore still reaches CierraConexion and is
 * rethrown as a plain Exception carrying its message. The lookup methods keep only rows with
 * Suspendido = 0; several join existencias for stock and cost, and the tax variants join
 * satfraccionarancelaria in the drarinex schema. Three methods return a single row with a count in
 * an Articulos column instead of article rows.
 */
using Dbase;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Windows.Forms;

public class csqlArticulos
{
    /// <summary>
    /// The value csGlobal.connEmpresa holds when the instance is constructed is the one passed to
    /// DefineBase; a later change to csGlobal.connEmpresa is not passed again to this instance,
    /// while a new instance receives the new value.
    /// </summary>
    DefineBase DB = new DefineBase(csGlobal.connEmpresa, 3, "");

    /// <summary>
    /// Regresa todos los articulos del ID proporcionado
    /// </summary>
    /// <param name="Id"></param>
    /// <returns></returns>
    public DataTable LeeArticulosxID(Int32 Id)
    {
        try
        {
            // If AbreConexion itself throws, the catch still rethrows and the finally still calls
            // CierraConexion.
            DB.ComandosDB.AbreConexion();

            // The Id is turned into text with ToString and wrapped in quotes, so 15 produces where
            // IdArticulo = '15'; an Id with no article gives a table without rows.
            using (DataTable dTable = DB.ComandosDB.Consulta("Select * from articulos where IdArticulo = '" + Id.ToString() + "'", false))
            {
                return dTable;
            }
        }
        catch (Exception error)
        {
            // A MySqlException or any other type reaches the caller as a base Exception with only
            // the message, without an inner exception or the original stack trace.
            throw new Exception(error.Message);
        }
        finally
        {
            // Runs after the return value is computed and on every failure path, so CierraConexion
            // is called before control leaves the method, whether with a table or an exception.
            DB.ComandosDB.CierraConexion();
        }
    }

    /// <summary>
    /// Regresa un artiulo x Id, incluye existencias y costoPromedio
    /// </summary>
    /// <param name="Id"></param>
    public DataTable LeeArticulosxIDExistencia(Int32 Id)
    {
        try
        {
            DB.ComandosDB.AbreConexion();

            // The left join keeps the article even without an existencias row, with CostoPromedio
            // and Existencia null in that case; if the article has several existencias rows, one
            // result row comes back per existencias row, each repeating the art columns.
            using (DataTable dTable = DB.ComandosDB.Consulta("Select art.*, " +
                                                             "  ex.CostoPromedio, ex.Existencia " +
                                                             "  from articulos art " +
                                                             "  left join existencias ex ON ex.IdArticulo = art.IdArticulo " +
                                                             "  where art.IdArticulo = '" + Id.ToString() + "'", false))
            {
                return dTable;
            }
        }
        catch (Exception error)
        {
            throw new Exception(error.Message);
        }
        finally
        {
            DB.ComandosDB.CierraConexion();
        }
    }

    /// <summary>
    /// Regresa los articulos del código proporcionado
    /// </summary>
    /// <param name="articulo"></param>
    /// <returns></returns>
    public DataTable LeeArticulosxCodigo(string articulo)
    {
        try
        {
            DB.ComandosDB.AbreConexion();

            // A null code becomes an empty string before escaping, so it matches articles whose
            // Codigo is empty instead of failing; EscapeString escapes quotes and backslashes so a
            // code such as AB'1 stays inside the literal. Every article with that Codigo is
            // returned, so the table can hold several rows.
            using (DataTable dTable = DB.ComandosDB.Consulta("Select * from articulos where Codigo = '" + MySqlHelper.EscapeString(articulo ?? string.Empty) + "'", false))
            {
                return dTable;
            }
        }
        catch (Exception error)
        {
            throw new Exception(error.Message);
        }
        finally
        {
            DB.ComandosDB.CierraConexion();
        }
    }

    /// <summary>
    /// Regresa articulos para los Lookup FILTRA ID
    /// </summary>
    /// <param name="IdArticulo"></param>
    /// <returns></returns>
    public DataTable LeeArticulosLookUpFiltraID(Int32 IdArticulo)
    {
        try
        {
            DB.ComandosDB.AbreConexion();

            // Returns every article with Suspendido = 0 except the one passed: for IdArticulo 7
            // the list holds all active articles but 7. Only the three columns the lookup shows
            // are read.
            using (DataTable dTable = DB.ComandosDB.Consulta("Select IdArticulo, Codigo, Descripcion " +
                                                             "  from articulos " +
                                                             " Where IdArticulo <> '" + IdArticulo.ToString() + "' and " +
                                                             "       Suspendido = 0", false))
            {
                return dTable;
            }
        }
        catch (Exception error)
        {
            throw new Exception(error.Message);
        }
        finally
        {
            DB.ComandosDB.CierraConexion();
        }
    }

    /// <summary>
    /// Regresa articulos para los Lookup
    /// </summary>
    /// <returns></returns>
    public DataTable LeeArticulosLookUp()
    {
        try
        {
            DB.ComandosDB.AbreConexion();

            // Same three columns as the FiltraID variant without excluding any Id; only rows whose
            // Suspendido is 0 come back, so a NULL Suspendido also leaves the article out.
            using (DataTable dTable = DB.ComandosDB.Consulta("Select IdArticulo, Codigo, Descripcion " +
                                                             "  from articulos " +
                                                             " Where Suspendido = 0", false))
            {
                return dTable;
            }
        }
        catch (Exception error)
        {
            throw new Exception(error.Message);
        }
        finally
        {
            DB.ComandosDB.CierraConexion();
        }
    }

    /// <summary>
    /// Regresa articulos para los Lookup
    /// </summary>
    /// <returns></returns>
    public DataTable LeeArticulosLookUpConImpuestos()
    {
        // The left join against satfraccionarancelaria keeps articles whose FraccionArancelaria
        // has no match there, with UnidadMedidaAduana null for them.
        try
        {
            DB.ComandosDB.AbreConexion();

            // Descripcion is Detalle when it is not empty, otherwise Descripcion. A null Detalle
            // gives a null length, so it also falls back to Descripcion. The customs unit comes
            // from the satfraccionarancelaria table in the drarinex schema, a different schema
            // from the company one. FraccionArancelaria is selected twice.
            using (DataTable dTable = DB.ComandosDB.Consulta("Select art.IdArticulo, art.AfectaInventarios, art.UsaLotes, art.UsaPedimentos, " +
                                                             "       art.Codigo, art.FraccionArancelaria, art.UnidadMedida, " +
                                                             "       CASE " +
                                                             "           WHEN CHARACTER_LENGTH(Detalle) > 0 THEN art.Detalle " +
                                                             "          ELSE art.Descripcion " +
                                                             "       END as Descripcion, " +
                                                             "       art.CodigoSat, art.UnidadMedidaSat, art.FraccionArancelaria," +
                                                             "      art.UsaIEPS, art.TasaIEPS, art.ExentoIVA, art.TasaIVA, " +
                                                             "       art.UsaRetencion, art.RetencionISR, art.RetencionIVA, " +
                                                             "       art.ObjetoImp, " +
                                                             "       fra.UnidadMedida AS UnidadMedidaAduana " +
                                                             "  from articulos art " +
                                                             "  left join drarinex.satfraccionarancelaria fra ON fra.FraccionArancelaria = art.FraccionArancelaria" +
                                                             "  Where art.Suspendido = 0", false))
            {
                return dTable;
            }
        }
        catch (Exception error)
        {
            throw new Exception(error.Message);
        }
        finally
        {
            DB.ComandosDB.CierraConexion();
        }
    }

    /// <summary>
    /// Regresa articulos para los Lookup
    /// </summary>
    /// <returns></returns>
    public DataTable LeeArticulosLookUpConImpuestosCotizaciones()
    {
        try
        {
            DB.ComandosDB.AbreConexion();

            // Existencia is summed per article in a derived table before the join, so an article
            // with several existencias rows still appears once: rows of 5 and 3 give Existencia 8.
            // An article with no existencias row keeps Existencia null. Unlike ConImpuestos and
            // ConImpuestosCosto, ObjetoImp is not read, and no CostoPromedio is returned;
            // Descripcion uses the same Detalle fallback as LeeArticulosLookUpConImpuestos.
            using (DataTable dTable = DB.ComandosDB.Consulta("Select art.IdArticulo, art.AfectaInventarios, art.UsaLotes, art.UsaPedimentos, " +
                                                             "       art.Codigo, art.FraccionArancelaria, art.UnidadMedida, " +
                                                             "       CASE " +
                                                             "           WHEN CHARACTER_LENGTH(Detalle) > 0 THEN art.Detalle " +
                                                             "          ELSE art.Descripcion " +
                                                             "       END as Descripcion, " +
                                                             "       art.CodigoSat, art.UnidadMedidaSat, art.FraccionArancelaria," +
                                                             "      art.UsaIEPS, art.TasaIEPS, art.ExentoIVA, art.TasaIVA, " +
                                                             "       art.UsaRetencion, art.RetencionISR, art.RetencionIVA, " +
                                                             "       fra.UnidadMedida AS UnidadMedidaAduana, " +
                                                             "       ex.Existencia " +
                                                             "  from articulos art " +
                                                             "  left join drarinex.satfraccionarancelaria fra ON fra.FraccionArancelaria = art.FraccionArancelaria" +
                                                             "  left join (SELECT IdArticulo, SUM(Existencia) AS Existencia " +
                                                             "               FROM existencias " +
                                                             "              GROUP BY IdArticulo) ex ON ex.IdArticulo = art.IdArticulo" +
                                                             "  Where art.Suspendido = 0", false))
            {
                return dTable;
            }
        }
        catch (Exception error)
        {
            throw new Exception(error.Message);
        }
        finally
        {
            DB.ComandosDB.CierraConexion();
        }
    }

    /// <summary>
    /// Regresa articulos para los Lookup
    /// </summary>
    /// <returns></returns>
    public DataTable LeeArticulosLookUpConImpuestosCosto()
    {
        try
        {
            DB.ComandosDB.AbreConexion();

            // existencias is joined directly, not summed, so CostoPromedio and Existencia come
            // from each matching existencias row and an article with several such rows is returned
            // once per row; with none, both are null. FraccionArancelaria is selected once here.
            using (DataTable dTable = DB.ComandosDB.Consulta("Select art.IdArticulo, art.AfectaInventarios, " +
                                                             "       art.Codigo, art.UnidadMedida, art.UsaLotes, art.UsaPedimentos, " +
                                                             "       CASE " +
                                                             "           WHEN CHARACTER_LENGTH(Detalle) > 0 THEN art.Detalle " +
                                                             "          ELSE art.Descripcion " +
                                                             "       END as Descripcion, " +
                                                             "       art.CodigoSat, art.UnidadMedidaSat, art.FraccionArancelaria," +
                                                             "      art.UsaIEPS, art.TasaIEPS, art.ExentoIVA, art.TasaIVA, " +
                                                             "       art.UsaRetencion, art.RetencionISR, art.RetencionIVA, " +
                                                             "       art.ObjetoImp, " +
                                                             "       ex.CostoPromedio, ex.Existencia, fra.UnidadMedida AS UnidadMedidaAduana " +
                                                             "  from articulos art " +
                                                             "  left join existencias ex ON ex.IdArticulo = art.IdArticulo " +
                                                             "  left join drarinex.satfraccionarancelaria fra ON fra.FraccionArancelaria = art.FraccionArancelaria" +
                                                             "  Where art.Suspendido = 0", false))
            {
                return dTable;
            }
        }
        catch (Exception error)
        {
            throw new Exception(error.Message);
        }
        finally
        {
            DB.ComandosDB.CierraConexion();
        }
    }

    /// <summary>
    /// Regresa articulos para los Lookup de Inventarios y Producción
    /// </summary>
    /// <returns></returns>
    public DataTable LeeArticulosLookUpInventarios()
    {
        try
        {
            DB.ComandosDB.AbreConexion();

            // Only articles with AfectaInventarios = 1 and Suspendido = 0 qualify; the
            // AfectaInventarios, UsaLotes and UsaPedimentos flags are returned along with the
            // lookup columns.
            using (DataTable dTable = DB.ComandosDB.Consulta("Select IdArticulo, Codigo, Descripcion, AfectaInventarios, " +
                                                             "       UsaLotes, UsaPedimentos " +
                                                             "  from articulos " +
                                                             " Where AfectaInventarios = 1 and Suspendido = 0", false))
            {
                return dTable;
            }
        }
        catch (Exception error)
        {
            throw new Exception(error.Message);
        }
        finally
        {
            DB.ComandosDB.CierraConexion();
        }
    }

    /// <summary>
    /// Regresa articulos que son de tipo producto con existencia y que afectan inventarios
    /// </summary>
    /// <returns></returns>
    public DataTable LeeArticulosLookUpSalidas()
    {
        try
        {
            DB.ComandosDB.AbreConexion();

            // The inner join keeps only articles with at least one existencias row, whatever
            // quantity that row holds; there is no DISTINCT or GROUP BY, so an article with
            // several existencias rows appears once per row.
            using (DataTable dTable = DB.ComandosDB.Consulta("SELECT art.IdArticulo, art.Codigo, art.Descripcion, art.AfectaInventarios, " +
                                                             "       art.UsaLotes, art.UsaPedimentos " +
                                                             "  FROM articulos art" +
                                                             "  INNER JOIN existencias ex ON ex.IdArticulo = art.IdArticulo" +
                                                             "  WHERE art.AfectaInventarios = 1 AND art.Suspendido = 0", false))
            {
                return dTable;
            }
        }
        catch (Exception error)
        {
            throw new Exception(error.Message);
        }
        finally
        {
            DB.ComandosDB.CierraConexion();
        }
    }

    /// <summary>
    /// Regresa articulos que son de tipo producto con existencia por almacen y que afectan inventarios
    /// </summary>
    /// <param name="IdAlmacen"></param>
    /// <returns></returns>
    public DataTable LeeArticulosLookUpSalidasXAlmacen(Int32 IdAlmacen)
    {
        try
        {
            DB.ComandosDB.AbreConexion();

            // The IdAlmacen condition limits the join to existencias rows with that IdAlmacen,
            // sent as '2' for 2; GROUP BY art.IdArticulo then folds repeated matches into one row
            // per article. DISTINCT applies to the whole select list, so the parentheses round
            // art.IdArticulo do not narrow it.
            using (DataTable dTable = DB.ComandosDB.Consulta("SELECT DISTINCT(art.IdArticulo), art.Codigo, art.Descripcion, art.AfectaInventarios, " +
                                                             "       art.UsaLotes, art.UsaPedimentos " +
                                                             "  FROM articulos art" +
                                                             "  INNER JOIN existencias ex ON ex.IdArticulo = art.IdArticulo" +
                                                             "  WHERE art.AfectaInventarios = 1 AND art.Suspendido = 0 AND " +
                                                             "       ex.IdAlmacen = '" + IdAlmacen.ToString() + "' GROUP BY art.IdArticulo", false))
            {
                return dTable;
            }
        }
        catch (Exception error)
        {
            throw new Exception(error.Message);
        }
        finally
        {
            DB.ComandosDB.CierraConexion();
        }
    }

    /// <summary>
    /// Consulta los articulos que afectan inventarios
    /// </summary>
    /// <returns></returns>
    public DataTable LeeArticulosAfectaInventarios()
    {
        try
        {
            DB.ComandosDB.AbreConexion();

            // Returns one row with the count in column Articulos, 0 when none match; suspended
            // articles are counted too because Suspendido is not filtered.
            using (DataTable dTable = DB.ComandosDB.Consulta("Select Count(IdArticulo) as Articulos " +
                                                             " from articulos " +
                                                             " Where AfectaInventarios = 1", false))
            {
                return dTable;
            }
        }
        catch (Exception error)
        {
            throw new Exception(error.Message);
        }
        finally
        {
            DB.ComandosDB.CierraConexion();
        }
    }

    /// <summary>
    /// Consulta los articulos que no afectan inventarios
    /// </summary>
    /// <returns></returns>
    public DataTable LeeArticulosNoAfectaInventarios()
    {
        try
        {
            DB.ComandosDB.AbreConexion();

            // Returns full article rows, suspended ones included; rows with a NULL
            // AfectaInventarios match neither this query nor the ones testing for 1.
            using (DataTable dTable = DB.ComandosDB.Consulta("Select *  " +
                                                             " from articulos " +
                                                             " Where AfectaInventarios = 0", false))
            {
                return dTable;
            }
        }
        catch (Exception error)
        {
            throw new Exception(error.Message);
        }
        finally
        {
            DB.ComandosDB.CierraConexion();
        }
    }

    /// <summary>
    /// Consulta los articulos que no afectan inventarios
    /// </summary>
    /// <returns></returns>
    public DataTable CuentaArticulosNoAfectaInventarios()
    {
        try
        {
            DB.ComandosDB.AbreConexion();

            // Counts the same set LeeArticulosNoAfectaInventarios returns, in one row: 12 such
            // articles give Articulos = 12.
            using (DataTable dTable = DB.ComandosDB.Consulta("Select Count(IdArticulo) as Articulos " +
                                                             " from articulos " +
                                                             " Where AfectaInventarios = 0", false))
            {
                return dTable;
            }
        }
        catch (Exception error)
        {
            throw new Exception(error.Message);
        }
        finally
        {
            DB.ComandosDB.CierraConexion();
        }
    }

    /// <summary>
    /// Consulta si existe algún artículo que use lote
    /// </summary>
    /// <returns></returns>
    public DataTable LeeArticulosUsaLotes()
    {
        try
        {
            DB.ComandosDB.AbreConexion();

            // Any Articulos value above 0 means at least one article has UsaLotes = 1; suspended
            // articles count as well.
            using (DataTable dTable = DB.ComandosDB.Consulta("Select Count(IdArticulo) as Articulos " +
                                                             " from articulos " +
                                                             " Where UsaLotes = 1", false))
            {
                return dTable;
            }
        }
        catch (Exception error)
        {
            throw new Exception(error.Message);
        }
        finally
        {
            DB.ComandosDB.CierraConexion();
        }
    }

    //+ PAGO A PROVEEDORES X IMPORTACION
    /// <summary>
    /// Regresa articulos que tienen uso en la aduana
    /// </summary>
    /// <returns></returns>
    public DataTable LeeArticuloUsoAduana(string UsoAduana)
    {
        try
        {
            DB.ComandosDB.AbreConexion();

            // A null argument becomes an empty string before escaping, so it matches articles
            // whose UsoAduana is empty; the comparison is exact equality, not a pattern.
            using (DataTable dTable = DB.ComandosDB.Consulta("Select *  " +
                                                             " from articulos " +
                                                             " Where UsoAduana = '" + MySqlHelper.EscapeString(UsoAduana ?? string.Empty) + "'", false))
            {
                return dTable;
            }
        }
        catch (Exception error)
        {
            throw new Exception(error.Message);
        }
        finally
        {
            DB.ComandosDB.CierraConexion();
        }
    }

    //+ PAGO A PROVEEDORES X IMPORTACION
     /// <summary>
     /// Regresa articulos que tienen uso en la aduana
     /// </summary>
     /// <returns></returns>
    public DataTable LeeArticuloAduana()
    {
        try
        {
            DB.ComandosDB.AbreConexion();

            // Articles whose UsoAduana is NULL are not returned, since NULL <> 'N' is not true in
            // SQL; only non-null values other than 'N' pass, and suspended articles are included.
            using (DataTable dTable = DB.ComandosDB.Consulta("Select *  " +
                                                             " from articulos " +
                                                             " Where UsoAduana <> 'N'", false))
            {
                return dTable;
            }
        }
        catch (Exception error)
        {
            throw new Exception(error.Message);
        }
        finally
        {
            DB.ComandosDB.CierraConexion();
        }
    }

}
