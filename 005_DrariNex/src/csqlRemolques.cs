/*
 * Reads the remolques catalogue: the full row of one remolque by IdRemolque, or IdRemolque,
 * Codigo, TipoRemolque and Placas of every remolque sorted by Codigo for lookups. Each method
 * opens the shared DefineBase connection, queries through csConsultaParametros.Consulta and closes
 * the connection in finally, even when the query throws.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;
using Dbase;

// Catálogo de remolques (carta porte)
public class csqlRemolques
{
    /// <summary>
    /// Created with the instance from csGlobal.connEmpresa, so the connection string is read at
    /// construction and not on each call.
    /// </summary>
    private DefineBase DB = new DefineBase(csGlobal.connEmpresa, 3, "");

    public DataTable LeeRemolqueXIdRemolque(int IdRemolque)
    {
        try
        {
            this.DB.ComandosDB.AbreConexion();
            // IdRemolque is passed as a MySQL parameter instead of being spliced into the SQL
            // text.
            DataTable table = csConsultaParametros.Consulta(this.DB,
                                  "SELECT *" +
                                  "  FROM remolques" +
                                  " WHERE IdRemolque = @IdRemolque",
                                  new MySqlParameter("@IdRemolque", IdRemolque));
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

    public DataTable LeeRemolquesLookUp()
    {
        try
        {
            this.DB.ComandosDB.AbreConexion();
            DataTable table = csConsultaParametros.Consulta(this.DB,
                                  "SELECT IdRemolque, Codigo, TipoRemolque, Placas" +
                                  "  FROM remolques" +
                                  " ORDER BY Codigo");
            return table;
        }
        catch (Exception exception)
        {
            // Failures reach the caller as a plain Exception carrying only the original message.
            throw new Exception(exception.Message);
        }
        finally
        {
            this.DB.ComandosDB.CierraConexion();
        }
    }
}
