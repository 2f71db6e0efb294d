/*
 * Reads transport vehicles from autotransportes, either one row by id or a lookup list. Each call
 * opens the instance's connection, runs a parameterized query and closes the connection in
 * finally.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;
using Dbase;

// Catálogo de autotransportes (carta porte)
public class csqlAutotransportes
{
    private DefineBase DB = new DefineBase(csGlobal.connEmpresa, 3, "");

    /// <summary>
    /// An id that does not exist returns a table without rows, not an exception, so callers should
    /// check the row count before reading the first row.
    /// </summary>
    public DataTable LeeAutoTransporteXIdAutoTransporte(int IdAutotransporte)
    {
        try
        {
            this.DB.ComandosDB.AbreConexion();
            DataTable table = csConsultaParametros.Consulta(this.DB,
                                  "SELECT *" +
                                  "  FROM autotransportes" +
                                  " WHERE IdAutotransporte = @IdAutotransporte",
                                  new MySqlParameter("@IdAutotransporte", IdAutotransporte));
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
    /// Sorted by Descripcion, where the almacenes and operadores lookups sort by Codigo. Placas is
    /// added to the returned columns.
    /// </summary>
    public DataTable LeeAutotransportesLookUp()
    {
        try
        {
            this.DB.ComandosDB.AbreConexion();
            DataTable table = csConsultaParametros.Consulta(this.DB,
                                  "SELECT IdAutotransporte, Codigo, Descripcion, Placas" +
                                  "  FROM autotransportes" +
                                  " ORDER BY Descripcion");
            return table;
        }
        catch (Exception exception)
        {
            // Any failure reaches the caller as a plain Exception with the original message. The
            // connection is still closed by finally.
            throw new Exception(exception.Message);
        }
        finally
        {
            this.DB.ComandosDB.CierraConexion();
        }
    }
}
