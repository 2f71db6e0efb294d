/*
 * Reads the partdevoluciones rows of one IdDevolucion with the article Codigo and Descripcion,
 * either with an existencias cost column or without one. Each query opens first and closes in
 * finally.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Dbase;

public class csqlPartDevoluciones
{
    private DefineBase DB = new DefineBase(csGlobal.connEmpresa, 3);
    /// <summary>
    /// The INNER JOIN drops lines whose article is missing. The LEFT JOIN leaves CostoPromedio null
    /// when there is no existencias row, and repeats a line once per existencias row when the
    /// article has several.
    /// </summary>
    public DataTable LeePartidasXId(int Id)
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            using (DataTable t = DB.ComandosDB.Consulta("SELECT pr.*, art.Codigo, art.Descripcion, " +
                "       ex.CostoPromedio " +
                "  FROM partdevoluciones pr " +
                " INNER JOIN articulos art ON art.Idarticulo = pr.IdArticulo " +
                "  LEFT JOIN existencias ex ON ex.IdArticulo = pr.IdArticulo " +
                " WHERE pr.IdDevolucion = '" + Id.ToString() + "'"))
            { return t;}
        }
        catch (System.Exception ex)
        { throw new System.Exception(ex.Message); }
        finally
        { DB.ComandosDB.CierraConexion(); }
    }
    /// <summary>
    /// Without the existencias join, each partdevoluciones row matching the article join appears
    /// once.
    /// </summary>
    public DataTable LeePartidasSinCostoXId(int Id)
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            using (DataTable t = DB.ComandosDB.Consulta("SELECT pr.*, art.Codigo, art.Descripcion" +
                "  FROM partdevoluciones pr" +
                " INNER JOIN articulos art ON art.Idarticulo = pr.IdArticulo" +
                " WHERE pr.IdDevolucion = '" + Id.ToString() + "'"))
            { return t; }
        }
        catch (System.Exception ex)
        { throw new System.Exception(ex.Message); }
        finally
        { DB.ComandosDB.CierraConexion(); }
    }
}
