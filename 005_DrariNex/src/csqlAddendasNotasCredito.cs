/*
 * Returns all addendasnotascredito rows for one credit note id, with the connection opened before
 * the query and closed in finally even when the query throws.
 */
using System;
using System.Data;
using System.Data.OleDb;
using MySql.Data.MySqlClient;
using System.Windows.Forms;
using Dbase;

public class csqlAddendasNotasCredito
{
    private DefineBase DB = new DefineBase(csGlobal.connEmpresa, 3, "");

    public DataTable LeeAddendaNotaCreditoxIdNotaCredito(int IdNotaCredito)
    {
        try
        {
            this.DB.ComandosDB.AbreConexion();
            DataTable table = this.DB.ComandosDB.Consulta(
                                  "SELECT *" +
                                   "  FROM addendasnotascredito" +
                                   " WHERE IdNotaCredito = '" + IdNotaCredito.ToString() + "'", false);
            return table;
        }
        catch (Exception exception)
        {
            // Only the message is carried into the new exception, so callers see a plain Exception
            // rather than the original exception type.
            throw new Exception(exception.Message);
        }
        finally
        {
            this.DB.ComandosDB.CierraConexion();
        }
    }
}
