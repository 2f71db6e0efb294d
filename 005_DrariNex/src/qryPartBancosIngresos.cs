/*
 * Reads the partbancosingresos lines of one bank movement and counts how many lines refer to a
 * given document within bank movements in chosen states. Each method opens the connection of the
 * DB field, runs one query and closes the connection in finally. Errors are rethrown as a plain
 * Exception with the original message.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Dbase;

#region "REGION NO. 1. CLASS qryPartBancosIngresos"
public class csqlPartBancosIngresos
{
    private DefineBase DB = new DefineBase(
        csGlobal.connEmpresa,
        3,
        String.Empty);

    public DataTable LeePartBancosIngresosxIdBanco(int IdBanco)
    {
        DataTable tdbTabla;
        string strSQL;

        try
        {
            DB.ComandosDB.AbreConexion();

            strSQL = @"SELECT *
                  FROM partbancosingresos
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

    /// <summary>
    /// Counts the lines for this IdFacCxC whose bank movement has Estado A, G or T; P and any other
    /// state are left out. The result is one row with the column Parcialidad, which is 0 when
    /// nothing matches.
    /// </summary>
    public DataTable LeeParcialidadCobroxIdFacCXC(int IdFacCXC)
    {
        DataTable tdbTabla;
        string strSQL;

        try
        {
            DB.ComandosDB.AbreConexion();

            strSQL = @"SELECT Count(pbi.IdBanco) as Parcialidad
                  FROM partbancosingresos pbi
                 INNER JOIN bancos ban ON ban.IdBanco = pbi.IdBanco
                 WHERE pbi.IdFacCxC = '" + IdFacCXC + @"' AND
                       ban.Estado in ('A','G','T')";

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

    public DataTable LeeParcialidadCobroxIdFactura(int IdFactura)
    {
        DataTable tdbTabla;
        string strSQL;

        try
        {
            DB.ComandosDB.AbreConexion();

            // Invoices are lines with EsFactura = 1 and the invoice id in IdDocumento. Only
            // movements in state T are counted.
            strSQL = @"SELECT Count(pbi.IdBanco) as Parcialidad
                  FROM partbancosingresos pbi
                 INNER JOIN bancos ban ON ban.IdBanco = pbi.IdBanco
                 WHERE pbi.EsFactura = 1 and pbi.IdDocumento = '" + IdFactura + @"' AND
                       ban.Estado = 'T'";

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

    public DataTable LeeParcialidadCobroxIdRemision(int IdRemision)
    {
        DataTable tdbTabla;
        string strSQL;

        try
        {
            DB.ComandosDB.AbreConexion();

            // Remissions are lines with EsFactura = 0. Both T and A are counted, so unlike
            // LeeParcialidadCobroxIdFactura, a movement in state A adds to the count.
            strSQL = @"SELECT Count(pbi.IdBanco) as Parcialidad
                  FROM partbancosingresos pbi
                 INNER JOIN bancos ban ON ban.IdBanco = pbi.IdBanco
                 WHERE pbi.EsFactura = 0 and pbi.IdDocumento = '" + IdRemision + @"' AND
                       ban.Estado IN ('T','A')";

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
