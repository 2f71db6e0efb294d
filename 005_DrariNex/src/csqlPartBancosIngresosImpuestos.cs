/*
 * Reads every tax row linked to one bank income line from partbancosingresosimpuestos. The
 * connection is opened before the query and closed in finally, even when the query fails.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;
using Dbase;

// Impuestos de una partida de ingresos de bancos
public class csqlPartBancosIngresosImpuestos
{
    private DefineBase DB = new DefineBase(csGlobal.connEmpresa, 3, "");

    public DataTable LeeImpuestosxIdPartBancoIngreso(int IdPartBancoIngreso)
    {
        try
        {
            this.DB.ComandosDB.AbreConexion();
            // There is no ORDER BY, so the order of the tax rows is left to the database; a line
            // without taxes returns a table without rows.
            DataTable table = csConsultaParametros.Consulta(this.DB,
                                  "SELECT *" +
                                  "  FROM partbancosingresosimpuestos" +
                                  " WHERE IdPartBancoIngreso = @IdPartBancoIngreso",
                                  new MySqlParameter("@IdPartBancoIngreso", IdPartBancoIngreso));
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
