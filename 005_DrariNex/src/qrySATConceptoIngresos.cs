/*
 * Reads every partconceptosatingresos row of one bank movement by IdBanco. It opens the connection
 * of the DB field, runs the query and closes the connection in finally. An unknown id yields an
 * empty table, and errors are rethrown as a plain Exception with the original message.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Dbase;

#region "REGION NO. 1. CLASS qrySATConceptoIngresos"
public class csqlConceptoSATIngresos
{
    private DefineBase DB = new DefineBase(
        csGlobal.connEmpresa,
        3,
        String.Empty);

    public DataTable LeePartConceptoSATIngresoxIdBanco(int IdBanco)
    {
        DataTable tdbTabla;
        string strSQL;

        try
        {
            DB.ComandosDB.AbreConexion();

            strSQL = @"SELECT *
                  FROM partconceptosatingresos
                 WHERE IdBanco = '" + IdBanco + "'";

            tdbTabla = DB.ComandosDB.Consulta(strSQL);
            return tdbTabla;
        }
        catch (Exception exc)
        {
            throw new Exception(exc.Message);
        }
        finally
        {
            DB.ComandosDB.CierraConexion();
        }
    }
}
#endregion "FIN DE LA REGION NO. 1"
