/*
 * Read-only queries over bancos and its related cfdibancos, clientes and drarinex.satmonedas rows,
 * each returning a DataTable. Every method opens the connection of the DB field, builds one SQL
 * string, runs it through Consulta and closes the connection in finally. Errors are rethrown as a
 * plain Exception with the original message. Integer ids are inserted as quoted literals, while
 * string arguments go through MySqlHelper.EscapeString, with null sent as an empty string.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Dbase;
using MySql.Data.MySqlClient;

#region "REGION NO. 1. CLASS qryBancos"
public class csqlBancos
{
    private DefineBase DB = new DefineBase(
        csGlobal.connEmpresa,
        3,
        String.Empty);

    /// <summary>
    /// Forcing utf8_spanish_ci on both sides makes the currency comparison use one collation. A
    /// Moneda with no satmonedas match drops the row entirely. A missing cfdibancos row only leaves
    /// NombreXML and the UUID columns null, and a bank with several cfdibancos rows returns one row
    /// per CFDI.
    /// </summary>
    public DataTable LeeBancosxId(int Id)
    {
        DataTable tdbTabla;
        string strSQL;

        try
        {
            DB.ComandosDB.AbreConexion();

            strSQL = @"
            SELECT ban.*, cfdi.NombreXML,
                   cfdi.UUID,
                   cfdi.UUIDRelacionado,
                   mon.IdMoneda
              FROM bancos ban
             INNER JOIN drarinex.satmonedas mon ON mon.Codigo COLLATE utf8_spanish_ci = ban.Moneda COLLATE utf8_spanish_ci
              LEFT JOIN cfdibancos cfdi ON cfdi.IdBanco = ban.IdBanco
             WHERE ban.IdBanco = '" + Id.ToString() + "'";

            tdbTabla = DB.ComandosDB.Consulta(strSQL);
            return tdbTabla;
        }
        catch (Exception exc)
        {
            throw new Exception(exc.Message);
        }
        finally
        {
            DB.ComandosDB.CierraConexion();
        }
    }

    public DataTable LeeBancosXFolio(string folio)
    {
        DataTable tdbTabla;
        string strSQL;

        try
        {
            DB.ComandosDB.AbreConexion();

            // Exact match on FolioInterno; an unknown folio yields an empty table.
            strSQL = @"Select * from bancos where FolioInterno = '" + MySqlHelper.EscapeString(folio ?? String.Empty) + "'";

            tdbTabla = DB.ComandosDB.Consulta(strSQL);
            return tdbTabla;
        }
        catch (Exception exc)
        {
            throw new Exception(exc.Message);
        }
        finally
        {
            DB.ComandosDB.CierraConexion();
        }
    }

    public DataTable LeeBancosxIdTipoGasto(int IdTipoGasto)
    {
        DataTable tdbTabla;
        string strSQL;

        try
        {
            DB.ComandosDB.AbreConexion();

            // Returns one row with a single column, movimientos, that counts the bank rows using
            // this IdTipoGasto; 0 means no bank row uses it.
            strSQL = @"SELECT Count(IdBanco) as movimientos
              FROM bancos
             WHERE IdTipoGasto = '" + IdTipoGasto.ToString() + "'";

            tdbTabla = DB.ComandosDB.Consulta(strSQL);
            return tdbTabla;
        }
        catch (Exception exc)
        {
            throw new Exception(exc.Message);
        }
        finally
        {
            DB.ComandosDB.CierraConexion();
        }
    }

    /// <summary>
    /// Obtener los pagos que se pueden relacionar
    /// son por cliente y que la factura no este relacionada aún en pagos
    /// </summary>
    /// <param name="IdCliente">ID DEL CLIENTE</param>
    /// <returns>TABLA</returns>
    public DataTable LeePagosRelacionadosLookup(int IdCliente)
    {
        DataTable tdbTabla;
        string strSQL;

        try
        {
            DB.ComandosDB.AbreConexion();

            // Lists the client's payments in state 'T' (shown as TIMBRADO in
            // LeeCobranzaVisorDocumentos) whose UUID does not appear as UUIDRelacionado in any
            // cfdibancos row of the same client. The id is inserted twice, once in each WHERE.
            // Under SQL NOT IN rules, a single NULL UUIDRelacionado from the subquery leaves the
            // result empty.
            strSQL = @"SELECT ban.IdBanco, ban.FolioInterno, cli.Nombre as Cliente,
                       cfdi.UUID
                  FROM bancos ban
                 INNER JOIN clientes cli ON cli.IdCliente = ban.IdCliente
                 INNER JOIN cfdibancos cfdi ON cfdi.IdBanco = ban.IdBanco
                 WHERE cli.IdCliente = '" + IdCliente + @"' AND
                       ban.Estado = 'T' AND
                       cfdi.UUID NOT IN(SELECT xcfdi.UUIDRelacionado
                                          FROM cfdibancos xcfdi
                                         INNER JOIN bancos xban ON xban.IdBanco = xcfdi.IdBanco
                                         INNER JOIN clientes xcli ON xcli.IdCliente = xban.IdCliente
                                         WHERE xcli.IdCliente = '" + IdCliente + @"')";

            tdbTabla = DB.ComandosDB.Consulta(strSQL);
            return tdbTabla;
        }
        catch (Exception exc)
        {
            throw new Exception(exc.Message);
        }
        finally
        {
            DB.ComandosDB.CierraConexion();
        }
    }

    public DataTable LeePagoRelacionadoXId(int Id)
    {
        DataTable tdbTabla;
        string strSQL;

        try
        {
            DB.ComandosDB.AbreConexion();

            // The related UUID is aliased as UUID, which gives the same columns as
            // LeePagosRelacionadosLookup. The inner joins return nothing for a bank with no client
            // row or no cfdibancos row.
            strSQL = @"SELECT ban.IdBanco, ban.FolioInterno, cli.Nombre as Cliente,
                       cfdi.UUIDRelacionado as UUID
                  FROM bancos ban
                 INNER JOIN clientes cli ON cli.IdCliente = ban.IdCliente
                 INNER JOIN cfdibancos cfdi ON cfdi.IdBanco = ban.IdBanco
                 WHERE ban.IdBanco = '" + Id + "'";

            tdbTabla = DB.ComandosDB.Consulta(strSQL);
            return tdbTabla;
        }
        catch (Exception exc)
        {
            throw new Exception(exc.Message);
        }
        finally
        {
            DB.ComandosDB.CierraConexion();
        }
    }

    /// <summary>
    /// Consulta de cobranza para visor de documentos
    /// </summary>
    /// <returns>DataTable</returns>
    public DataTable LeeCobranzaVisorDocumentos()
    {
        DataTable tdbTabla;
        string strSQL;

        try
        {
            DB.ComandosDB.AbreConexion();

            // Lists only Origen 'INGXCOB', newest IdBanco first. EstadoCorto keeps the one-letter
            // code and Estado spells it out; any code other than G, T or P, including NULL, is
            // shown as CANCELADO. The LEFT JOIN keeps payments without a cfdibancos row, and their
            // UUID and NombreXML are null.
            strSQL = @"SELECT ban.IdBanco AS IdDocumento, ban.FolioInterno, ban.Fecha,
                        ban.Moneda, ban.TotalMoneda, ban.TotalPesos, ban.Estado AS EstadoCorto,
                        CASE ban.Estado
                          WHEN 'G' THEN 'PENDIENTE DE TIMBRAR'
                          WHEN 'T' THEN 'TIMBRADO'
                          WHEN 'P' THEN 'PENDIENTE DE CANCELAR'
                          ELSE 'CANCELADO'
                        END AS Estado,
                        cli.RFC, cli.Nombre, cfdi.UUID, cfdi.NombreXML
                  FROM bancos ban
                  INNER JOIN clientes cli ON cli.IdCliente = ban.IdCliente 
                   LEFT JOIN cfdibancos cfdi ON cfdi.IdBanco = ban.IdBanco
                  WHERE ban.Origen = 'INGXCOB'
                  ORDER BY ban.IdBanco DESC";

            tdbTabla = DB.ComandosDB.Consulta(strSQL);
            return tdbTabla;
        }
        catch (Exception exc)
        {
            throw new Exception(exc.Message);
        }
        finally
        {
            DB.ComandosDB.CierraConexion();
        }
    }

    public DataTable LeeXMLxIdBanco(int IdBanco)
    {
        DataTable tdbTabla;
        string strSQL;

        try
        {
            DB.ComandosDB.AbreConexion();

            // Returns ArchivoXML for every cfdibancos row of the bank; an empty table means none
            // is stored.
            strSQL = @"SELECT ArchivoXML
                  FROM cfdibancos
                 WHERE IdBanco = '" + IdBanco + "'";

            tdbTabla = DB.ComandosDB.Consulta(strSQL);
            return tdbTabla;
        }
        catch (Exception exc)
        {
            throw new Exception(exc.Message);
        }
        finally
        {
            DB.ComandosDB.CierraConexion();
        }
    }

    /// <summary>
    /// Consulta de cobranza para reporte de pagos por periodo para subir a la plataforma
    /// </summary>
    /// <returns>DataTable</returns>
    public DataTable LeeBancosxPeriodo(DateTime fechaIni, DateTime fechaFin)
    {
        DataTable tdbTabla;
        string strSQL;

        try
        {
            DB.ComandosDB.AbreConexion();

            // Both dates are sent as yyyyMMdd, which drops the time of day, and BETWEEN includes
            // both ends. Only INGXCOB rows in state 'T' are returned.
            strSQL = @"SELECT ban.IdBanco AS IdDocumento, ban.FolioInterno, ban.Estado AS EstadoCorto,
                       cfdi.NombreXML
                  FROM bancos ban 
                   LEFT JOIN cfdibancos cfdi ON cfdi.IdBanco = ban.IdBanco
                  WHERE ban.Fecha BETWEEN '" + fechaIni.ToString("yyyyMMdd") + "' AND '" + fechaFin.ToString("yyyyMMdd") + @"' AND
                        ban.Estado = 'T' AND ban.Origen = 'INGXCOB'";

            tdbTabla = DB.ComandosDB.Consulta(strSQL);
            return tdbTabla;
        }
        catch (Exception exc)
        {
            throw new Exception(exc.Message);
        }
        finally
        {
            DB.ComandosDB.CierraConexion();
        }
    }

    public DataTable GetUUIDSustitucionPagos(int IdCliente, string UUIDACancelar)
    {
        DataTable tdbTabla;
        string strSQL;

        try
        {
            DB.ComandosDB.AbreConexion();

            // Lists the client's cfdibancos rows in state 'T' except the one carrying
            // UUIDACancelar. IdCliente is inserted unquoted as a number.
            strSQL = @"SELECT cfdi.IdBanco AS IdDocumento, ban.FolioInterno AS Folio, cfdi.UUID
                  FROM cfdibancos cfdi
                 INNER JOIN bancos ban ON ban.IdBanco = cfdi.IdBanco
                 WHERE cfdi.Estado = 'T' AND ban.IdCliente = " + IdCliente +
                   " AND cfdi.UUID <> '" + MySqlHelper.EscapeString(UUIDACancelar ?? String.Empty) + "'";

            tdbTabla = DB.ComandosDB.Consulta(strSQL);
            return tdbTabla;
        }
        catch (Exception exc)
        {
            throw new Exception(exc.Message);
        }
        finally
        {
            DB.ComandosDB.CierraConexion();
        }
    }
}
#endregion "FIN DE LA REGION NO. 1"
