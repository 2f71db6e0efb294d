/*
 * Reads the exchange-rate rows recorded for one application of supplier advances. The connection
 * is opened for the query and closed in finally, and any error is rethrown as a plain Exception.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;
using Dbase;

// Tipos de cambio de una aplicación de anticipos a proveedores
public class csqlPartTipoCambioAplicaAnticipoCxP
{
    private DefineBase DB = new DefineBase(csGlobal.connEmpresa, 3, "");

    public DataTable LeePartTipoCambioAplicaAnticipoCxPxIdAplicacion(int IdAplicacion)
    {
        try
        {
            this.DB.ComandosDB.AbreConexion();
            // Rows come back in IdPartTipoCambioAplicaAnticipoCxP order; an application without
            // exchange-rate rows returns a table without rows.
            DataTable table = csConsultaParametros.Consulta(this.DB,
                                  "SELECT *" +
                                  "  FROM parttipocambioaplicaanticipocxp" +
                                  " WHERE IdAplicacion = @IdAplicacion" +
                                  " ORDER BY IdPartTipoCambioAplicaAnticipoCxP",
                                  new MySqlParameter("@IdAplicacion", IdAplicacion));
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
