/*
 * Reads the quantity rows for one carta porte merchandise line, one row per origin and destination
 * pair. The connection is opened for the query and closed in finally.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;
using Dbase;

// Cantidades que transporta cada mercancía de una carta porte, por origen y destino
public class csqlCartaPorteCantidadTransporta
{
    private DefineBase DB = new DefineBase(csGlobal.connEmpresa, 3, "");

    /// <summary>
    /// Despite the method's name, it reads cartaportecantidadtransporta filtered by
    /// IdCartaPorteMercancia. With no ORDER BY, the order of the rows is left to the database.
    /// </summary>
    public DataTable LeeCartaPorteMercanciasXIdMercancia(int IdCartaPorteMercancia)
    {
        try
        {
            this.DB.ComandosDB.AbreConexion();
            DataTable table = csConsultaParametros.Consulta(this.DB,
                                  "SELECT *" +
                                  "  FROM cartaportecantidadtransporta" +
                                  " WHERE IdCartaPorteMercancia = @IdCartaPorteMercancia",
                                  new MySqlParameter("@IdCartaPorteMercancia", IdCartaPorteMercancia));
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
