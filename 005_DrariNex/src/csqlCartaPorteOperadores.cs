/*
 * Reads every operator row attached to one carta porte, opening the connection for the query and
 * closing it in finally.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;
using Dbase;

// Operadores de una carta porte
public class csqlCartaPorteOperadores
{
    private DefineBase DB = new DefineBase(csGlobal.connEmpresa, 3, "");

    public DataTable LeeCartaPorteOperadoresXIdCartaPorte(int IdCartaPorte)
    {
        try
        {
            this.DB.ComandosDB.AbreConexion();
            // There is no ORDER BY, so the order of the rows is left to the database; an unknown
            // id returns a table without rows.
            DataTable table = csConsultaParametros.Consulta(this.DB,
                                  "SELECT *" +
                                  "  FROM cartaporteoperadores" +
                                  " WHERE IdCartaPorte = @IdCartaPorte",
                                  new MySqlParameter("@IdCartaPorte", IdCartaPorte));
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
