/*
 * Reads transfer documents from traslados together with their CFDI data from cfditraslados. It
 * covers one transfer by id or folio, a newest-first list for the document viewer, the stamped
 * CFDIs of a client other than a given UUID, and the stored XML of one transfer. Every method
 * opens the connection in DB, runs one query and closes it in finally.
 */
using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Dbase;
using System.Data;

public class csqlTraslados
{
    private DefineBase DB = new DefineBase(csGlobal.connEmpresa, 3, "");

    /// <summary>
    /// The left join keeps a transfer that has no cfditraslados row and returns its NombreXML and
    /// UUID as null; several CFDI rows for one transfer would repeat it once per row.
    /// </summary>
    public DataTable LeeTrasladoXId(int Id)
    {
        DataTable result;
        try
        {
            this.DB.ComandosDB.AbreConexion();
            DataTable dataTable = this.DB.ComandosDB.Consulta(
                "SELECT tras.*,cfdi.NombreXML,cfdi.UUID " +
                "  FROM traslados tras " +
                " LEFT JOIN cfditraslados cfdi ON cfdi.IdTraslado = tras.IdTraslado " +
                " WHERE tras.IdTraslado = '" + Id.ToString() + "'", false);
            result = dataTable;
        }
        catch (Exception ex)
        {
            throw new Exception(ex.Message);
        }
        finally
        {
            this.DB.ComandosDB.CierraConexion();
        }
        return result;
    }
    /// <summary>
    /// The folio is escaped and a null folio is sent as an empty string; unlike the id read, this
    /// query does not select NombreXML.
    /// </summary>
    public DataTable LeeTrasladoXFolio(string folio)
    {
        DataTable result;
        try
        {
            this.DB.ComandosDB.AbreConexion();
            DataTable dataTable = this.DB.ComandosDB.Consulta(
                "SELECT tras.*, cfdi.UUID " +
                "  FROM traslados tras " +
                " LEFT JOIN cfditraslados cfdi ON cfdi.IdTraslado = tras.IdTraslado " +
                " WHERE tras.folioInterno = '" + MySqlHelper.EscapeString(folio ?? "") + "'", false);
            result = dataTable;
        }
        catch (Exception ex)
        {
            throw new Exception(ex.Message);
        }
        finally
        {
            this.DB.ComandosDB.CierraConexion();
        }
        return result;
    }
    /// <summary>
    /// The CASE maps G, T and P to labels and any other state, NULL included, to CANCELADO. The
    /// inner join on clientes leaves out transfers without a client row.
    /// </summary>
    public DataTable LeeTrasladoVisorDocumentos()
    {
        DataTable result;
        try
        {
            this.DB.ComandosDB.AbreConexion();
            DataTable dataTable = this.DB.ComandosDB.Consulta(
                "SELECT tras.IdTraslado AS IdDocumento, tras.FolioInterno, tras.Fecha,        tras.Moneda, tras.Total, tras.Total, tras.Estado AS EstadoCorto,        CASE tras.Estado           WHEN 'G' THEN 'PENDIENTE DE TIMBRAR'           WHEN 'T' THEN 'TIMBRADO'           WHEN 'P' THEN 'PENDIENTE DE CANCELAR'           ELSE 'CANCELADO'        END AS Estado,        cli.RFC, cli.Nombre, cfdi.UUID, cfdi.NombreXML " +
                " FROM traslados tras " +
                " INNER JOIN clientes cli ON cli.IdCliente = tras.IdCliente " +
                "  LEFT JOIN cfditraslados cfdi ON cfdi.IdTraslado = tras.IdTraslado " +
                " ORDER BY tras.IdTraslado DESC", false);
            result = dataTable;
        }
        catch (Exception ex)
        {
            throw new Exception(ex.Message);
        }
        finally
        {
            this.DB.ComandosDB.CierraConexion();
        }
        return result;
    }
    /// <summary>
    /// Returns the stamped CFDIs of the client except the given UUID; rows with a NULL UUID drop
    /// out too, because &lt;&gt; never holds against NULL.
    /// </summary>
    public DataTable GetUUIDSustitucionNotas(int IdCliente, string UUIDACancelar)
    {
        DataTable result;
        try
        {
            this.DB.ComandosDB.AbreConexion();
            DataTable dataTable = this.DB.ComandosDB.Consulta(
                "SELECT cfdi.IdTraslado AS IdDocumento, tra.FolioInterno AS Folio, cfdi.UUID " +
                "  FROM cfditraslados cfdi " +
                " INNER JOIN traslados tra ON tra.IdTraslado = cfdi.IdTraslado " +
                " WHERE cfdi.Estado = 'T' AND tra.IdCliente = " + IdCliente.ToString() + " AND" +
                "       cfdi.UUID <> '" + MySqlHelper.EscapeString(UUIDACancelar ?? "") + "'", false);
            result = dataTable;
        }
        catch (Exception ex)
        {
            throw new Exception(ex.Message);
        }
        finally
        {
            this.DB.ComandosDB.CierraConexion();
        }
        return result;
    }
    /// <summary>
    /// IdTraslado is compared unquoted here, unlike the id reads above; the return sits inside try,
    /// and finally still closes the connection before the caller receives the table.
    /// </summary>
    public DataTable LeeXMLxIdTraslado(int IdTraslado)
    {
        try
        {
            this.DB.ComandosDB.AbreConexion();
            DataTable dataTable = this.DB.ComandosDB.Consulta(
                "SELECT ArchivoXML" +
                "  FROM cfditraslados" +
                " WHERE IdTraslado = " + IdTraslado.ToString(), false);
            return dataTable;
        }
        catch (Exception ex)
        {
            throw new Exception(ex.Message);
        }
        finally
        {
            this.DB.ComandosDB.CierraConexion();
        }
    }
}
