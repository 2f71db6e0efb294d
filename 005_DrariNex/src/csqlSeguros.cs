/*
 * Reads every row of the seguros catalogue sorted by Codigo, opening the shared DefineBase
 * connection and closing it in finally even when the query fails. Any failure is rethrown as a
 * plain Exception with the same message.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;
using Dbase;

// Catálogo de seguros (carta porte)
public class csqlSeguros
{
    private DefineBase DB = new DefineBase(csGlobal.connEmpresa, 3, "");

    public DataTable LeeSeguros()
    {
        try
        {
            this.DB.ComandosDB.AbreConexion();
            DataTable table = csConsultaParametros.Consulta(this.DB,
                                  "SELECT *" +
                                  "  FROM seguros" +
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
