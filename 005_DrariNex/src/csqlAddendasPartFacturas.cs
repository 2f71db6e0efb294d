/*
 * Looks up the addenda rows of one invoice line by matching both the invoice id and the line id,
 * and closes the connection in finally before the table is handed back.
 */
using System;
using System.Data;
using System.Data.OleDb;
using MySql.Data.MySqlClient;
using System.Windows.Forms;
using Dbase;

public class csqlAddendasPartFacturas
{
    private DefineBase DB = new DefineBase(csGlobal.connEmpresa, 3, "");

    public DataTable LeeAddendaPartFacturaxIdFactura(int idFactura, int idPartFactura)
    {
        DataTable result;
        try
        {
            this.DB.ComandosDB.AbreConexion();
            DataTable dataTable = this.DB.ComandosDB.Consulta(
                "SELECT *" +
                "  FROM addendaspartfacturas" +
                " WHERE IdFactura = '" + idFactura.ToString() + "' AND" +
                "       IdPartFactura = '" + idPartFactura.ToString() + "'", false);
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
