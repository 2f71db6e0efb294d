/*
 * Reads drivers from operadores, either one full row by id or a lookup list. Each method opens the
 * instance's connection, runs the query through csConsultaParametros.Consulta and closes the
 * connection in finally.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;
using Dbase;

// Catálogo de operadores (carta porte)
public class csqlOperadores
{
    private DefineBase DB = new DefineBase(csGlobal.connEmpresa, 3, "");

    /// <summary>
    /// An unknown IdOperador returns a table without rows rather than throwing, so callers should
    /// check the row count before reading.
    /// </summary>
    public DataTable LeeOperadorXIdOperador(int IdOperador)
    {
        try
        {
            this.DB.ComandosDB.AbreConexion();
            DataTable table = csConsultaParametros.Consulta(this.DB,
                                  "SELECT *" +
                                  "  FROM operadores" +
                                  " WHERE IdOperador = @IdOperador",
                                  new MySqlParameter("@IdOperador", IdOperador));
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
    /// Besides id, code and name, the lookup returns RFC and Licencia, sorted by Codigo. Any other
    /// operator field needs LeeOperadorXIdOperador.
    /// </summary>
    public DataTable LeeOperadoresLookUp()
    {
        try
        {
            this.DB.ComandosDB.AbreConexion();
            DataTable table = csConsultaParametros.Consulta(this.DB,
                                  "SELECT IdOperador, Codigo, Nombre, RFC, Licencia" +
                                  "  FROM operadores" +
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
