/*
 * Reads every addenda row stored for one return note. The connection held in DB is opened before
 * the parameterized query and closed in finally, whether the query succeeds or throws.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;
using Dbase;

// Datos de addenda (Llave/Valor) de una nota de devolución
public class csqlAddendasDevoluciones
{
    private DefineBase DB = new DefineBase(csGlobal.connEmpresa, 3, "");

    public DataTable LeeAddendaDevolucionxIdDevolucion(int IdDevolucion)
    {
        try
        {
            this.DB.ComandosDB.AbreConexion();
            DataTable table = csConsultaParametros.Consulta(this.DB,
                                  "SELECT *" +
                                  "  FROM addendasdevoluciones" +
                                  " WHERE IdDevolucion = @IdDevolucion",
                                  new MySqlParameter("@IdDevolucion", IdDevolucion));
            return table;
        }
        catch (Exception exception)
        {
            // Callers receive a plain Exception carrying only the original message, so they must
            // catch Exception rather than a database exception type.
            throw new Exception(exception.Message);
        }
        finally
        {
            this.DB.ComandosDB.CierraConexion();
        }
    }
}
