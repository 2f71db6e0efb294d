/*
 * Reads one saved ubicación row by IdUbicacion, passing the id as a MySQL parameter. The shared
 * DefineBase connection is opened before the query and closed in finally, and any failure reaches
 * the caller as a plain Exception with the original message.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;
using Dbase;

// Catálogo de ubicaciones guardadas (carta porte)
public class csqlUbicaciones
{
    private DefineBase DB = new DefineBase(csGlobal.connEmpresa, 3, "");

    public DataTable LeeUbicacionXIdUbicacion(int IdUbicacion)
    {
        try
        {
            this.DB.ComandosDB.AbreConexion();
            DataTable table = csConsultaParametros.Consulta(this.DB,
                                  "SELECT *" +
                                  "  FROM ubicaciones" +
                                  " WHERE IdUbicacion = @IdUbicacion",
                                  new MySqlParameter("@IdUbicacion", IdUbicacion));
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
