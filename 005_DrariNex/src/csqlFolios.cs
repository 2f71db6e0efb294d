/*
 * Reads the folios table of the current company: one folio by IdFolio with its format's report
 * name, folios or only the Automatico flag by Codigo, and the sorted list of all codes for a
 * combo. Each query runs after AbreConexion, and CierraConexion is called in finally.
 */
using Dbase;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Windows.Forms;

internal class csqlFolios
{
    DefineBase DB = new DefineBase(csGlobal.connEmpresa, 3, "");

    /// <summary>
    /// Regresa el folio del ID proporcionado con el nombre de su formato
    /// </summary>
    /// <param name="Id"></param>
    /// <returns></returns>
    public DataTable LeeFoliosxID(Int32 Id)
    {
        try
        {
            DB.ComandosDB.AbreConexion();

            // The left join against reportes adds the report Nombre as Formato; a folio whose
            // IdFormato matches no IdReporte still comes back, with Formato null. fol.* returns
            // every folios column ahead of Formato.
            using (DataTable dTable = DB.ComandosDB.Consulta("Select fol.*, rep.Nombre as Formato " +
                                                             "  from folios fol " +
                                                             "  Left Join reportes rep ON rep.IdReporte=fol.IdFormato" +
                                                             "  where fol.IdFolio = '" + Id.ToString() + "'", false))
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

    /// <summary>
    /// Regresa los folios del código proporcionado
    /// </summary>
    /// <param name="codigo"></param>
    /// <returns></returns>
    public DataTable LeeFoliosxCodigo(string codigo)
    {
        try
        {
            DB.ComandosDB.AbreConexion();

            // A null codigo becomes an empty string before escaping, and every folio with that
            // Codigo is returned.
            using (DataTable dTable = DB.ComandosDB.Consulta("Select * from folios where Codigo = '" + MySqlHelper.EscapeString(codigo ?? string.Empty) + "'", false))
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

    /// <summary>
    /// Regresa si el folio está marcada con Automático
    /// </summary>
    /// <param name="codigo"></param>
    /// <returns></returns>
    public DataTable LeeUsaFolioxCodigo(string codigo)
    {
        try
        {
            DB.ComandosDB.AbreConexion();

            // Only the Automatico column is read; with no folio for the code the table has no
            // rows, and reading Rows[0] of it would throw.
            using (DataTable dTable = DB.ComandosDB.Consulta("Select Automatico from folios where Codigo = '" + MySqlHelper.EscapeString(codigo ?? string.Empty) + "'", false))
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

    /// <summary>
    /// Regresa los códigos de todos los folios
    /// </summary>
    /// <returns></returns>
    public DataTable LeeFoliosCombo()
    {
        try
        {
            DB.ComandosDB.AbreConexion();

            // Returns only Codigo for every folio, sorted ascending by the column's collation.
            using (DataTable dTable = DB.ComandosDB.Consulta("Select Codigo from folios order by Codigo", false))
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
