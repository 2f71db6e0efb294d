/*
 * Reads the location rows of one carta porte in a fixed order. The connection is opened for the
 * query and closed in finally.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;
using Dbase;

// Ubicaciones (origen y destino) de una carta porte
public class csqlCartaPorteUbicaciones
{
    private DefineBase DB = new DefineBase(csGlobal.connEmpresa, 3, "");

    public DataTable LeeCartaPorteUbicacionesXIdCartaPorte(int IdCartaPorte)
    {
        try
        {
            this.DB.ComandosDB.AbreConexion();
            // Ordering by IdCartaPorteUbicacion returns the rows in id order. Callers that rely on
            // the sequence of locations depend on that order.
            DataTable table = csConsultaParametros.Consulta(this.DB,
                                  "SELECT *" +
                                  "  FROM cartaporteubicaciones" +
                                  " WHERE IdCartaPorte = @IdCartaPorte" +
                                  " ORDER BY IdCartaPorteUbicacion",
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
