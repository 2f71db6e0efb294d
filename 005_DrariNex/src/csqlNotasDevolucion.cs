/*
 * Reads returns from devoluciones together with their CFDI data from cfdidevoluciones. It covers a
 * single return by id or folio, the ids of active returns attached to an invoice or a remission, a
 * newest-first list for the document viewer, the stored XML of one return, stamped returns within
 * a date range, and the stamped CFDIs of a client other than a given UUID. Each method opens the
 * connection held by DB, runs one query and closes it in finally.
 */
using Dbase;
using MySql.Data.MySqlClient;
using System;
using System.Data;

public class csqlNotasDevolucion
{
    private DefineBase DB = new DefineBase(csGlobal.connEmpresa, 3, "");

    /// <summary>
    /// A return whose Moneda has no row in drarinex.SATMonedas is dropped by the inner join, so the
    /// table has no row for it. The left joins keep the return and leave UUID, NombreXML or Addenda
    /// null when no CFDI or addenda row exists.
    /// </summary>
    public DataTable LeeDevolucionxID(int Id)
    {
        try
        {
            this.DB.ComandosDB.AbreConexion();
            // Both sides are forced to utf8_spanish_ci so the currency codes compare under one
            // case-insensitive collation.
            DataTable table = this.DB.ComandosDB.Consulta(
                "SELECT d.* ,cfdi.UUID,cfdi.NombreXML," +
                "       mon.IdMoneda, aden.Codigo as Addenda" +
                "  FROM devoluciones d" +
                "  INNER JOIN drarinex.SATMonedas mon ON mon.Codigo COLLATE utf8_spanish_ci = d.Moneda COLLATE utf8_spanish_ci" +
                "  LEFT JOIN cfdidevoluciones cfdi ON cfdi.IdDevolucion = d.IdDevolucion" +
                "  LEFT JOIN drarinex.Addendas aden ON aden.IdAddenda = d.IdAddenda" +
                " WHERE d.IdDevolucion = '" + Id.ToString() + "'", false);
            return table;
        }
        catch (Exception exception)
        {
            throw new Exception(exception.Message);
        }
        finally
        {
            this.DB.ComandosDB.CierraConexion();
        }
    }
    /// <summary>
    /// folio is escaped before it is placed between quotes, and a null folio is sent as an empty
    /// string instead of throwing.
    /// </summary>
    public DataTable LeeDevolucionXFolio(string folio)
    {
        try
        {
            this.DB.ComandosDB.AbreConexion();
            DataTable table = this.DB.ComandosDB.Consulta(
                "Select * from devoluciones where FolioInterno = '" + MySqlHelper.EscapeString(folio ?? "") + "'", false);
            return table;
        }
        catch (Exception exception)
        {
            throw new Exception(exception.Message);
        }
        finally
        {
            this.DB.ComandosDB.CierraConexion();
        }
    }
    /// <summary>
    /// Returns only the IdDevolucion column. TipoDocumento = 0 here, against 1 in the remission
    /// query, is what separates the two lookups on the shared IdDocumento column. Estado &lt;&gt;
    /// 'C' drops state C and, by SQL NULL rules, also rows whose Estado is NULL.
    /// </summary>
    public DataTable LeeNotasDevEnFacturaxIdFactura(int IdFactura)
    {
        try
        {
            this.DB.ComandosDB.AbreConexion();
            DataTable table = this.DB.ComandosDB.Consulta(
                 "SELECT IdDevolucion" +
                 "  FROM devoluciones" +
                 " WHERE Estado <> 'C' AND" +
                 "       TipoDocumento = 0 AND" +
                 "       IdDocumento = '" + IdFactura.ToString() + "'", false);
            return table;
        }
        catch (Exception exception)
        {
            throw new Exception(exception.Message);
        }
        finally
        {
            this.DB.ComandosDB.CierraConexion();
        }
    }
    /// <summary>
    /// This query mirrors the invoice query with TipoDocumento = 1, so remission 12 and invoice 12
    /// can return different sets of returns.
    /// </summary>
    public DataTable LeeNotasDevEnRemisionxIdRemision(int IdRemision)
    {
        try
        {
            this.DB.ComandosDB.AbreConexion();
            DataTable table = this.DB.ComandosDB.Consulta(
                "SELECT IdDevolucion" +
                "  FROM devoluciones" +
                " WHERE Estado <> 'C' AND" +
                "       TipoDocumento = 1 AND" +
                "       IdDocumento = '" + IdRemision.ToString() + "'", false);
            return table;
        }
        catch (Exception exception)
        {
            throw new Exception(exception.Message);
        }
        finally
        {
            this.DB.ComandosDB.CierraConexion();
        }
    }
    /// <summary>
    /// Lists every return, newest first. The CASE maps G, T and P to text labels and any other
    /// value, NULL included, to CANCELADO, and the inner join on clientes leaves out returns whose
    /// client row is missing.
    /// </summary>
    public DataTable LeeNotasDevolucionVisorDocumentos()
    {
        try
        {
            this.DB.ComandosDB.AbreConexion();
            DataTable table = this.DB.ComandosDB.Consulta(
                "SELECT nd.IdDevolucion AS IdDocumento, nd.FolioInterno, nd.Fecha," +
                "       nd.Moneda, nd.TotalMoneda, nd.TotalPesos, nd.Estado AS EstadoCorto," +
                "       CASE nd.Estado" +
                          "  WHEN 'G' THEN 'PENDIENTE DE TIMBRAR'" +
                          "  WHEN 'T' THEN 'TIMBRADO'" +
                          "  WHEN 'P' THEN 'PENDIENTE DE CANCELAR'" +
                          "  ELSE 'CANCELADO'" +
                          " END AS Estado," +
                "       cli.RFC, cli.Nombre, cfdi.UUID, cfdi.NombreXML" +
                "  FROM devoluciones nd" +
                "  INNER JOIN clientes cli ON cli.IdCliente = nd.IdCliente" +
                "  LEFT JOIN cfdidevoluciones cfdi ON cfdi.IdDevolucion = nd.IdDevolucion" +
                " ORDER BY nd.IdDevolucion DESC", false);
            return table;
        }
        catch (Exception exception)
        {
            throw new Exception(exception.Message);
        }
        finally
        {
            this.DB.ComandosDB.CierraConexion();
        }
    }
    /// <summary>
    /// Reads only ArchivoXML from cfdidevoluciones, without checking the return's own state.
    /// </summary>
    public DataTable LeeXMLxIdNotaDevolucion(int IdNotaDevolucion)
    {
        try
        {
            this.DB.ComandosDB.AbreConexion();
            DataTable table = this.DB.ComandosDB.Consulta(
                "SELECT ArchivoXML" +
                "  FROM cfdidevoluciones" +
                " WHERE IdDevolucion = '" + IdNotaDevolucion.ToString() + "'", false);
            return table;
        }
        catch (Exception exception)
        {
            throw new Exception(exception.Message);
        }
        finally
        {
            this.DB.ComandosDB.CierraConexion();
        }
    }
    /// <summary>
    /// Dates are reduced to yyyyMMdd with the time of day dropped, BETWEEN includes both ends, and
    /// only returns with Estado 'T' come back.
    /// </summary>
    public DataTable LeeDevolucionesXPeriodo(DateTime fechaIni, DateTime fechaFin)
    {
        try
        {
            this.DB.ComandosDB.AbreConexion();
            DataTable table = this.DB.ComandosDB.Consulta(
                "SELECT d.IdDevolucion AS IdDocumento, d.FolioInterno, d.Estado AS EstadoCorto," +
                "       cfdi.NombreXML" +
                "  FROM devoluciones d" +
                "  LEFT JOIN cfdidevoluciones cfdi ON cfdi.IdDevolucion = d.IdDevolucion" +
                " WHERE d.Fecha BETWEEN '" + fechaIni.ToString("yyyyMMdd") + "' AND '" + fechaFin.ToString("yyyyMMdd") + "' AND" +
                "       d.Estado = 'T'", false);
            return table;
        }
        catch (Exception exception)
        {
            throw new Exception(exception.Message);
        }
        finally
        {
            this.DB.ComandosDB.CierraConexion();
        }
    }
    /// <summary>
    /// Lists the stamped CFDIs of the client except the given UUID. Because &lt;&gt; never holds
    /// against NULL, rows with a NULL UUID are left out as well.
    /// </summary>
    public DataTable GetUUIDSustitucionNotas(int IdCliente, string UUIDACancelar)
    {
        try
        {
            this.DB.ComandosDB.AbreConexion();
            DataTable table = this.DB.ComandosDB.Consulta(
                "SELECT cfdi.IdDevolucion AS IdDocumento, dev.FolioInterno AS Folio, cfdi.UUID" +
                "  FROM cfdidevoluciones cfdi" +
                " INNER JOIN devoluciones dev ON dev.IdDevolucion = cfdi.IdDevolucion" +
                " WHERE cfdi.Estado = 'T' AND dev.IdCliente = " + IdCliente.ToString() + " AND" +
                "       cfdi.UUID <> '" + MySqlHelper.EscapeString(UUIDACancelar ?? "") + "'", false);
            return table;
        }
        catch (Exception exception)
        {
            throw new Exception(exception.Message);
        }
        finally
        {
            this.DB.ComandosDB.CierraConexion();
        }
    }
}
