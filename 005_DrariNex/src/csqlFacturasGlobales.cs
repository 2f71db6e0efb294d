/*
 * Reads facturasglobales rows in three ways: by global id, by linked invoice id, or by a date
 * lying within a row's FechaInicial to FechaFinal range. Each query runs after AbreConexion, with
 * CierraConexion in finally, and errors come back as a plain Exception carrying only the message.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Dbase;

public class csqlFacturasGlobales
{
    private DefineBase DB = new DefineBase(csGlobal.connEmpresa, 3);

    /// <summary>
    /// Despite the parameter name, the filter is fg.IdFacturaGlobal. The INNER JOIN drops a global
    /// row whose IdFactura matches no invoice, and the cfdi columns are null without a cfdifacturas
    /// row.
    /// </summary>
    public DataTable LeeFacturaxId(int IdFactura)
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            using (DataTable t = DB.ComandosDB.Consulta("SELECT fg.*, fac.FolioInterno as FolioFactura, cfdi.Version,        cfdi.NombreXML,cfdi.UUID,cfdi.UUIDRelacionado   " +
                "FROM facturasglobales fg  " +
                "INNER JOIN facturas fac ON fac.IdFactura = fg.IdFactura " +
                "LEFT JOIN cfdifacturas cfdi ON cfdi.IdFactura = fac.IdFactura  " +
                "WHERE fg.IdFacturaGlobal = '" + IdFactura.ToString() + "'"))
            { return t; }
        }
        catch (System.Exception ex)
        { throw new System.Exception(ex.Message); }
        finally
        { DB.ComandosDB.CierraConexion(); }
    }
    public DataTable LeeIdFacturaGlobalXIdFactura(int IdFactura)
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            using (DataTable t = DB.ComandosDB.Consulta("SELECT IdFacturaGlobal " +
                "FROM facturasglobales " +
                "WHERE IdFactura = '"+ IdFactura.ToString()+"'"))
            { return t; }
        }
        catch (System.Exception ex)
        { throw new System.Exception(ex.Message); }
        finally
        { DB.ComandosDB.CierraConexion(); }
    }
    /// <summary>
    /// BETWEEN is inclusive, so a date equal to FechaInicial or FechaFinal matches. Rows with
    /// Estado 'C' are skipped, and a null fecha is sent as an empty string.
    /// </summary>
    public DataTable LeeFacturaxFecha(string fecha)
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            using (DataTable t = DB.ComandosDB.Consulta("SELECT * " +
                "FROM facturasglobales " +
                "WHERE '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(fecha ?? "") + "' BETWEEN FechaInicial and FechaFinal AND " +
                "       Estado <> 'C'"))
            { return t; }
        }
        catch (System.Exception ex)
        { throw new System.Exception(ex.Message); }
        finally
        { DB.ComandosDB.CierraConexion(); }
    }
}
