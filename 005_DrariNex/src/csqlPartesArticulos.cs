/*
 * Lists the component parts stored in partesarticulos for one article, joining each part to its
 * articulos row. Both methods return the part's Id under the name IdArticulo together with
 * Cantidad; the first adds PrecioBase, the second UnidadMedidaSAT.
 */
using Dbase;
using MySql.Data.MySqlClient;
using System;
using System.Data;

using System.Windows.Forms;

using DrariNex;


internal class csqlPartesArticulos
{
    DefineBase DB = new DefineBase(csGlobal.connEmpresa, 3, "");

    /// <summary>
    /// Regresa los partesarticulos de un articulo x su Id
    /// </summary>
    /// <param name="IdArticulo"></param>
    /// <returns></returns>
    public DataTable LeePartesXIdArticulo(Int32 IdArticulo)
    {
        try
        {
            DB.ComandosDB.AbreConexion();


            // pa.IdArticulo is the article being filtered and pa.IdParte the part; renaming
            // IdParte to IdArticulo makes each row look like an article row for the part. The
            // inner join drops parts with no articulos row, and an article without parts gives an
            // empty table.
            using (DataTable dTable = DB.ComandosDB.Consulta("Select pa.IdParte as IdArticulo, pa.Cantidad, " +
                                                             "       art.Codigo, art.Descripcion, art.CodigoSAT, " +
                                                             "       art.UnidadMedida, art.PrecioBase " +
                                                             "  from partesarticulos pa" +
                                                             " inner join articulos art ON art.IdArticulo = pa.IdParte " +
                                                             " where pa.IdArticulo = '" + IdArticulo.ToString() + "'", false))
            {
                return dTable;
            }
        }
        catch (Exception error)
        {
            // Errors surface as a plain Exception with the original message.
            throw new Exception(error.Message);
        }
        finally
        {
            DB.ComandosDB.CierraConexion();
        }
    }


    public DataTable LeePartesCFDIXIdArticulo(Int32 IdArticulo)
    {
        try
        {
            DB.ComandosDB.AbreConexion();


            // Same rows as LeePartesXIdArticulo, but with UnidadMedidaSAT instead of PrecioBase.
            using (DataTable dTable = DB.ComandosDB.Consulta("Select pa.IdParte as IdArticulo, pa.Cantidad, " +
                                                             "       a.Codigo, a.Descripcion, a.UnidadMedida,  " +
                                                             "       a.CodigoSAT, a.UnidadMedidaSAT " +
                                                             "  from partesarticulos pa" +
                                                             " inner join articulos a ON a.IdArticulo=pa.IdParte " +
                                                             " where pa.IdArticulo = '" + IdArticulo.ToString() + "'", false))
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
