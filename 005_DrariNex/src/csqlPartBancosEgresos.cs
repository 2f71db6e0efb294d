/*
 * Reads the partbancosegresos lines of one bank movement, each joined on IdMovFacCXP to its
 * movsfaccxp row, so each line also carries that row's TotalDoc as PagoFactura.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Dbase;

#region "REGION NO. 1. CLASS qryPartBancosEgresos"
public class csqlPartBancosEgresos
{
    private DefineBase DB = new DefineBase(
        csGlobal.connEmpresa,
        3,
        String.Empty);

    public DataTable LeePartBancosEgresosxIdBanco(int IdBanco)
    {
        DataTable tdbTabla;
        string strSQL;

        try
        {
            // The connection is opened before the query and closed in finally, whether the query
            // returns or throws. Errors are rethrown as a plain Exception with the original
            // message.
            DB.ComandosDB.AbreConexion();

            strSQL = @"SELECT pbe.*, mov.TotalDoc As PagoFactura
                     FROM partbancosegresos pbe
                    INNER JOIN movsfaccxp mov ON mov.IdMovFacCXP = pbe.IdMovFacCXP
                    WHERE pbe.IdBanco = '" + IdBanco + "'";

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
