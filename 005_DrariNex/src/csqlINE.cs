/*
 * Reads INE data for an invoice from datosinefacturas and, separately, the entity rows of one INE
 * record from partinefacturas. The second read is keyed by IdINE, not by the invoice id.
 */
using Dbase;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Windows.Forms;

public class csqlINE
{
    private DefineBase DB = new DefineBase(csGlobal.connEmpresa, 3, "");

    /// <summary>
    /// Returns all columns of every datosinefacturas row for the invoice; the connection is closed
    /// in finally even after a rethrow.
    /// </summary>
    public DataTable LeeDatosINEXIdFactura(int IdFactura)
    {
        try
        {
            this.DB.ComandosDB.AbreConexion();
            DataTable table = this.DB.ComandosDB.Consulta("SELECT *" +
                               "   FROM datosinefacturas" +
                               " WHERE IdFactura = '" + IdFactura.ToString() + "' ", false);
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
    /// Takes an IdINE value, so the caller must already hold the INE record id rather than only the
    /// invoice id.
    /// </summary>
    public DataTable LeeEntidadesINEXIdINE(int IdINE)
    {
        try
        {
            this.DB.ComandosDB.AbreConexion();
            DataTable table = this.DB.ComandosDB.Consulta("SELECT *" +
                               "   FROM partinefacturas" +
                               " WHERE IdINE = '" + IdINE.ToString() + "' ", false);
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
