/*
 * Three read queries over almacenes: one by IdAlmacen, one by Codigo, and an id, code and
 * description list sorted by code. Every method opens the connection owned by this instance's
 * DefineBase, runs a parameterized query through csConsultaParametros.Consulta, returns the
 * DataTable, and closes the connection in finally even when the query throws.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;
using Dbase;

// Catálogo de almacenes
public class csqlAlmacenes
{
    /// <summary>
    /// Each instance builds its own DefineBase from csGlobal.connEmpresa when the instance is
    /// created, and all three methods share it.
    /// </summary>
    private DefineBase DB = new DefineBase(csGlobal.connEmpresa, 3, "");

    public DataTable LeeAlmacenXIdAlmacen(int IdAlmacen)
    {
        try
        {
            this.DB.ComandosDB.AbreConexion();
            DataTable table = csConsultaParametros.Consulta(this.DB,
                                  "SELECT *" +
                                  "  FROM almacenes" +
                                  " WHERE IdAlmacen = @IdAlmacen",
                                  new MySqlParameter("@IdAlmacen", IdAlmacen));
            return table;
        }
        catch (Exception exception)
        {
            // The original exception type is lost; only its message reaches the caller.
            throw new Exception(exception.Message);
        }
        finally
        {
            this.DB.ComandosDB.CierraConexion();
        }
    }

    /// <summary>
    /// Codigo is sent as a parameter, not spliced into the SQL text. The query does not limit the
    /// result to one row, and an unknown code returns a table without rows rather than an error, so
    /// callers must check Rows.Count.
    /// </summary>
    public DataTable LeeAlmacenxCodigo(string Codigo)
    {
        try
        {
            this.DB.ComandosDB.AbreConexion();
            DataTable table = csConsultaParametros.Consulta(this.DB,
                                  "SELECT *" +
                                  "  FROM almacenes" +
                                  " WHERE Codigo = @Codigo",
                                  new MySqlParameter("@Codigo", Codigo));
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

    /// <summary>
    /// Only three columns are returned. A caller that needs other almacenes fields must reread the
    /// row with LeeAlmacenXIdAlmacen.
    /// </summary>
    public DataTable LeeAlmacenesLookUp()
    {
        try
        {
            this.DB.ComandosDB.AbreConexion();
            DataTable table = csConsultaParametros.Consulta(this.DB,
                                  "SELECT IdAlmacen, Codigo, Descripcion" +
                                  "  FROM almacenes" +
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
