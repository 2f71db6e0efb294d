/*
 * Reads waybill rows together with the remolque column of their SAT vehicle configuration, looked
 * up either by invoice id or by transfer id. Both methods run the same join against the drarinex
 * catalogue and close the connection in finally.
 */
using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Dbase;
using System.Data;

public class csqlCartaPorte
{
    private DefineBase DB = new DefineBase(csGlobal.connEmpresa, 3, "");

    /// <summary>
    /// result is assigned inside try and returned after finally, so the connection is already
    /// closed when the caller gets the table; on an exception result is never returned and the new
    /// exception propagates instead.
    /// </summary>
    public DataTable LeeCartaPorteXIdFactura(int IdFactura)
    {
        DataTable result;
        try
        {
            this.DB.ComandosDB.AbreConexion();
            // The inner join drops a waybill whose ConfigAutoTransporte is missing from the
            // drarinex catalogue, which makes the result empty for that invoice.
            DataTable dataTable = this.DB.ComandosDB.Consulta(
                "SELECT cp.*,sat.remolque " +
                "  FROM cartaporte cp " +
                " INNER JOIN " +
                "  drarinex.satconfigautotransporte sat ON sat.Clave = cp.ConfigAutoTransporte " +
                " WHERE cp.IdFactura = '" + IdFactura.ToString() + "'", false);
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
    /// This is the same query keyed on cp.IdTraslado instead of cp.IdFactura, so a waybill tied to
    /// a transfer is found here and is subject to the same inner join.
    /// </summary>
    public DataTable LeeCartaPorteXIdTraslado(int IdTraslado)
    {
        DataTable result;
        try
        {
            this.DB.ComandosDB.AbreConexion();
            DataTable dataTable = this.DB.ComandosDB.Consulta(
                "SELECT cp.*,sat.remolque " +
                "  FROM cartaporte cp " +
                " INNER JOIN" +
                "  drarinex.satconfigautotransporte sat ON sat.Clave = cp.ConfigAutoTransporte" +
                " WHERE cp.IdTraslado = '" + IdTraslado.ToString() + "'", false);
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
}
