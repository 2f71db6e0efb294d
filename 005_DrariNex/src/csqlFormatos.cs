/*
 * Reads print formats from the reportes table: one report by IdReporte, or every report whose
 * modulo is FORMATOS.
 */
using Dbase;
using MySql.Data.MySqlClient;
using System;
using System.Data;

using System.Windows.Forms;

public class csqlFormatos
{
    /// <summary>
    /// csGlobal.connEmpresa is passed as it stands when the instance is created.
    /// </summary>
    DefineBase DB = new DefineBase(csGlobal.connEmpresa, 3, "");

    /// <summary>
    /// Regresa el formato del Id proporcionado
    /// </summary>
    /// <returns></returns>
    public DataTable LeeFormatoxId(Int32 Id)
    {
        try
        {
            DB.ComandosDB.AbreConexion();

            // No modulo filter here, so any IdReporte is found, including reports outside
            // FORMATOS; csqlFolios joins the same table by IdFormato.
            using (DataTable dTable = DB.ComandosDB.Consulta("Select * " +
                                                             "  from reportes where IdReporte = '" + Id.ToString() + "'", false))
            {
                return dTable;
            }
        }
        catch (Exception error)
        {
            // The rethrown Exception carries only the message text.
            throw new Exception(error.Message);
        }
        finally
        {
            DB.ComandosDB.CierraConexion();
        }
    }

    /// <summary>
    /// Regresa todos los formatos
    /// </summary>
    /// <returns></returns>
    public DataTable LeeformatosTodos()
    {
        try
        {
            DB.ComandosDB.AbreConexion();

            using (DataTable dTable = DB.ComandosDB.Consulta("Select * " +
                                                             "  from reportes " +
                                                             " where modulo = 'FORMATOS'", false))
            {
                return dTable;
            }
        }
        catch (Exception error)
        {
            throw new Exception(error.Message);
        }
        finally
        {
            DB.ComandosDB.CierraConexion();
        }
    }


}
