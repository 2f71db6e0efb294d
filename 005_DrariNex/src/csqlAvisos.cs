/*
 * Reads the notices of one user from partavisos, either all of them or only the unread ones. Both
 * queries return the same four columns in the same order, so the two tables can be bound to the
 * same display. Each call opens and closes the shared connection on its own.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;
using Dbase;

// Avisos de un usuario; los nuevos son los que no ha leído
public class csqlAvisos
{
    private DefineBase DB = new DefineBase(csGlobal.connEmpresa, 3, "");

    public DataTable LeeAvisosXIdUsuario(int IdUsuario)
    {
        try
        {
            this.DB.ComandosDB.AbreConexion();
            // Sorted by IdPartAviso descending, so rows with higher ids come first.
            DataTable table = csConsultaParametros.Consulta(this.DB,
                                  "SELECT IdPartAviso, IdAviso, Aviso, Leido" +
                                  "  FROM partavisos" +
                                  " WHERE IdUsuario = @IdUsuario" +
                                  " ORDER BY IdPartAviso DESC",
                                  new MySqlParameter("@IdUsuario", IdUsuario));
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

    public DataTable LeeAvisosNuevosXIdUsuario(int IdUsuario)
    {
        try
        {
            this.DB.ComandosDB.AbreConexion();
            // Same as LeeAvisosXIdUsuario except for the Leido filter.
            DataTable table = csConsultaParametros.Consulta(this.DB,
                                  "SELECT IdPartAviso, IdAviso, Aviso, Leido" +
                                  "  FROM partavisos" +
                                  " WHERE IdUsuario = @IdUsuario" +
                                  "   AND Leido = 0" +
                                  " ORDER BY IdPartAviso DESC",
                                  new MySqlParameter("@IdUsuario", IdUsuario));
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
