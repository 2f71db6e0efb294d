/*
 * Reads the predios catalogue: the full row of one predio by IdPredio, or IdPredio, Codigo and
 * Predial of every predio sorted by Codigo for lookups. Each method opens the connection of the
 * shared DefineBase, runs its query through csConsultaParametros.Consulta and closes the
 * connection in finally, so it is released whether the query succeeds or throws.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;
using Dbase;

// Catálogo de predios
public class csqlPredios
{
    /// <summary>
    /// Built once per instance from csGlobal.connEmpresa as it stands when the object is created;
    /// both methods share it.
    /// </summary>
    private DefineBase DB = new DefineBase(csGlobal.connEmpresa, 3, "");

    public DataTable LeePredioXId(int IdPredio)
    {
        try
        {
            this.DB.ComandosDB.AbreConexion();
            DataTable table = csConsultaParametros.Consulta(this.DB,
                                  "SELECT *" +
                                  "  FROM predios" +
                                  " WHERE IdPredio = @IdPredio",
                                  new MySqlParameter("@IdPredio", IdPredio));
            return table;
        }
        catch (Exception exception)
        {
            // Callers receive a plain Exception with the original message, whatever the failure
            // type was.
            throw new Exception(exception.Message);
        }
        finally
        {
            this.DB.ComandosDB.CierraConexion();
        }
    }

    public DataTable LeePrediosLookUp()
    {
        try
        {
            this.DB.ComandosDB.AbreConexion();
            DataTable table = csConsultaParametros.Consulta(this.DB,
                                  "SELECT IdPredio, Codigo, Predial" +
                                  "  FROM predios" +
                                  " ORDER BY Codigo");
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
