/*
 * Reads the tiposgasto catalogue: one type by IdTipoGasto, one by Codigo, or IdTipoGasto, Codigo
 * and Descripcion of every row for a lookup list. Each method opens the connection of the DB
 * field, runs one query and closes the connection in finally. Errors are rethrown as a plain
 * Exception with the same message.
 */
using Dbase;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Data.SqlClient;

#region "REGION NO. 1. CLASS qryCatSATTipoGasto"
public class csqlTiposGasto
{
    private DefineBase DB = new DefineBase(
        csGlobal.connEmpresa,
        3,
        String.Empty);

    public DataTable LeeTipoGastoXId(int IdTipoGasto)
    {
        DataTable tdbTabla;
        string strSQL;
        try
        {
            DB.ComandosDB.AbreConexion();

            // An id with no matching row yields an empty table rather than an error.
            strSQL = "Select *" +
                            "  from tiposgasto " +
                            " where IdTipoGasto = '" + IdTipoGasto + "'";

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

    public DataTable LeeTipoGastoxCodigo(string codigo)
    {
        DataTable tdbTabla;
        string strSQL;
        try
        {
            DB.ComandosDB.AbreConexion();

            // The code is escaped with MySqlHelper.EscapeString, with null sent as an empty
            // string, before the exact match.
            strSQL = @"Select * from tiposgasto where Codigo = '" + MySqlHelper.EscapeString(codigo ?? String.Empty) + "'";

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

    public DataTable LeeTipoGastoLookUp()
    {
        DataTable tdbTabla;
        string strSQL;
        try
        {
            DB.ComandosDB.AbreConexion();

            // With no WHERE or ORDER BY, every type is returned in the order the server gives.
            strSQL = @"Select IdTipoGasto, Codigo, Descripcion
                  from tiposgasto";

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
