/*
 * Reads the exchange-rate rows of one bank movement from parttipocambiobancos. The connection is
 * opened for the query and closed in finally, and failures reach the caller as a plain Exception.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;
using Dbase;

// Tipos de cambio de un movimiento de bancos
public class csqlPartTipoCambioBancos
{
    private DefineBase DB = new DefineBase(csGlobal.connEmpresa, 3, "");

    public DataTable LeePartTipoCambioBancosxIdBanco(int IdBanco)
    {
        try
        {
            this.DB.ComandosDB.AbreConexion();
            // Ordering by IdPartTipoCambioBanco returns the rows in id order; an IdBanco with no
            // rows returns a table without rows.
            DataTable table = csConsultaParametros.Consulta(this.DB,
                                  "SELECT *" +
                                  "  FROM parttipocambiobancos" +
                                  " WHERE IdBanco = @IdBanco" +
                                  " ORDER BY IdPartTipoCambioBanco",
                                  new MySqlParameter("@IdBanco", IdBanco));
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
