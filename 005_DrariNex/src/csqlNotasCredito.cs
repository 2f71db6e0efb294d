/*
 * Reads credit notes from notascredito together with their CFDI data from cfdinotascredito. It
 * covers single notes by id or folio, a newest-first list for the document viewer, stamped notes
 * within a date range, the stored XML of one note, and the stamped CFDIs of a client other than a
 * given UUID. Each method opens the connection in DB, runs one query and closes it in finally.
 */
using Dbase;
using MySql.Data.MySqlClient;
using System;
using System.Data;

public class csqlNotasCredito
{
    private DefineBase DB = new DefineBase(csGlobal.connEmpresa, 3, "");

    /// <summary>
    /// The inner join on drarinex.SATMonedas means a note whose Moneda has no catalogue match
    /// returns no row. The left joins keep the note and leave UUID, NombreXML, TipoRelacion or
    /// Addenda null when those rows are missing.
    /// </summary>
    public DataTable LeeNotaCreditoxId(int Id)
    {
        try
        {
            this.DB.ComandosDB.AbreConexion();
            // COLLATE utf8_spanish_ci on both sides makes the currency comparison use one
            // case-insensitive collation, so 'mxn' on the note still matches 'MXN' in the
            // catalogue.
            DataTable table = this.DB.ComandosDB.Consulta(
                "SELECT nc.*,cfdi.UUID,cfdi.NombreXML,cfdi.TipoRelacion," +
                "       mon.IdMoneda, aden.Codigo as Addenda" +
                "  FROM notascredito nc" +
                "  INNER JOIN drarinex.SATMonedas mon ON mon.Codigo COLLATE utf8_spanish_ci = nc.Moneda COLLATE utf8_spanish_ci" +
                "  LEFT JOIN cfdinotascredito cfdi ON cfdi.IdNotaCredito = nc.IdNotaCredito" +
                "  LEFT JOIN drarinex.Addendas aden ON aden.IdAddenda = nc.IdAddenda" +
                " WHERE nc.IdNotaCredito = '" + Id.ToString() + "'", false);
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
    /// folio passes through MySqlHelper.EscapeString, so a quote inside it stays part of the
    /// literal; a null folio is sent as an empty string instead of throwing.
    /// </summary>
    public DataTable LeeNotaCreditoXFolio(string folio)
    {
        try
        {
            this.DB.ComandosDB.AbreConexion();
            DataTable table = this.DB.ComandosDB.Consulta(
                "Select * from notascredito where FolioInterno = '" + MySqlHelper.EscapeString(folio ?? "") + "'", false);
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
    /// Lists every note, newest first. The CASE maps G, T and P to text labels and any other value,
    /// including NULL, to CANCELADO, while EstadoCorto keeps the raw letter.
    /// </summary>
    public DataTable LeeNotasCreditoVisorDocumentos()
    {
        try
        {
            this.DB.ComandosDB.AbreConexion();
            // The inner join on clientes leaves out notes whose IdCliente has no clients row.
            DataTable table = this.DB.ComandosDB.Consulta(
                "SELECT nc.IdNotaCredito AS IdDocumento, nc.FolioInterno, nc.Fecha," +
                "       nc.Moneda, nc.TotalMoneda, nc.TotalPesos, nc.Estado AS EstadoCorto," +
                "       CASE nc.Estado" +
                          "  WHEN 'G' THEN 'PENDIENTE DE TIMBRAR'" +
                          "  WHEN 'T' THEN 'TIMBRADO'" +
                          "  WHEN 'P' THEN 'PENDIENTE DE CANCELAR'" +
                          "  ELSE 'CANCELADO'" +
                          " END AS Estado," +
                "       cli.RFC, cli.Nombre, cfdi.UUID, cfdi.NombreXML" +
                "  FROM notascredito nc" +
                "  INNER JOIN clientes cli ON cli.IdCliente = nc.IdCliente" +
                "  LEFT JOIN cfdinotascredito cfdi ON cfdi.IdNotaCredito = nc.IdNotaCredito" +
                " ORDER BY nc.IdNotaCredito DESC", false);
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
    /// Returns only the ArchivoXML column from cfdinotascredito; no join to notascredito is made,
    /// so the note's own state is not checked.
    /// </summary>
    public DataTable LeeXMLxIdNotaCredito(int IdNotaCredito)
    {
        try
        {
            this.DB.ComandosDB.AbreConexion();
            DataTable table = this.DB.ComandosDB.Consulta(
                                 "SELECT ArchivoXML" +
                                 "  FROM cfdinotascredito" +
                                 " WHERE IdNotaCredito = '" + IdNotaCredito.ToString() + "'", false);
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
    /// Both dates are cut to yyyyMMdd, which drops the time of day, and BETWEEN includes both ends;
    /// only notes with Estado 'T' are returned.
    /// </summary>
    public DataTable LeeNotasCreditoXPeridodo(DateTime fechaIni, DateTime fechaFin)
    {
        try
        {
            this.DB.ComandosDB.AbreConexion();
            DataTable table = this.DB.ComandosDB.Consulta(
                "SELECT nc.IdNotaCredito AS IdDocumento, nc.FolioInterno, nc.Estado AS EstadoCorto," +
                "       cfdi.NombreXML" +
                "  FROM notascredito nc" +
                "  LEFT JOIN cfdinotascredito cfdi ON cfdi.IdNotaCredito = nc.IdNotaCredito" +
                " WHERE nc.Fecha BETWEEN '" + fechaIni.ToString("yyyyMMdd") + "' AND '" + fechaFin.ToString("yyyyMMdd") + "' AND" +
                "       nc.Estado = 'T'", false);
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
    /// Lists the stamped CFDIs of the same client except the given UUID. IdCliente is compared
    /// unquoted, and the &lt;&gt; test also excludes rows whose UUID is NULL.
    /// </summary>
    public DataTable GetUUIDSustitucionNotas(int IdCliente, string UUIDACancelar)
    {
        try
        {
            this.DB.ComandosDB.AbreConexion();
            DataTable table = this.DB.ComandosDB.Consulta(
                "SELECT cfdi.IdNotaCredito AS IdDocumento, ncr.FolioInterno AS Folio, cfdi.UUID" +
                "  FROM cfdinotascredito cfdi" +
                " INNER JOIN notascredito ncr ON ncr.IdNotaCredito = cfdi.IdNotaCredito" +
                " WHERE cfdi.Estado = 'T' AND ncr.IdCliente = " + IdCliente.ToString() + " AND" +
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
