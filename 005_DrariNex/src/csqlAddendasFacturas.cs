/*
 * Fetches every addendasfacturas row for one invoice id, opening the connection held by DB before
 * the query and closing it in the finally block on success or failure.
 */
using System;
using System.Data;
using System.Data.OleDb;
using MySql.Data.MySqlClient;
using System.Windows.Forms;
using Dbase;

public class csqlAddendasFacturas
{
    /// <summary>
    /// Built once per instance from csGlobal.connEmpresa and reused by each call on that instance.
    /// </summary>
    private DefineBase DB = new DefineBase(csGlobal.connEmpresa, 3, "");

    public DataTable LeeAddendaFacturaxIdFactura(int IdFactura)
    {
        try
        {
            this.DB.ComandosDB.AbreConexion();
            DataTable table = this.DB.ComandosDB.Consulta(
                                 "SELECT *" +
                                  "  FROM addendasfacturas" +
                                  " WHERE IdFactura = '" + IdFactura.ToString() + "'", false);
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
