using System;
using System.Data;

/// <summary>
/// Reads the addenda linked to an article. Rows whose addenda is missing from drarinex.addendas are
/// dropped.
/// </summary>
internal class csqlAddendasArticulos
{
    Dbase.DefineBase DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");
    public DataTable LeeAddendasXIdArticulo(int IdArticulo)
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            using (DataTable dt = DB.ComandosDB.Consulta($@"SELECT aa.*, ad.Codigo 
  FROM addendasarticulos aa
  INNER JOIN drarinex.addendas ad ON ad.IdAddenda = aa.IdAddenda
  WHERE aa.IdArticulo = '{IdArticulo.ToString()}'", false))
            {
                return dt;
            }
        }
        catch (Exception ex)
        {
            throw new Exception(ex.Message);
        }
        finally
        {
            DB.ComandosDB.CierraConexion();
        }
    }
}
