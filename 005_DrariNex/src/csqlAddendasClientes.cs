using System;
using System.Data;

/// <summary>
/// Reads the addenda linked to a client. The join reaches the shared drarinex schema, so a client
/// row whose IdAddenda has no match in drarinex.addendas is dropped from the result.
/// </summary>
internal class csqlAddendasClientes
{
    Dbase.DefineBase DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");
    public DataTable LeeAddendaXIdCliente(int IdCliente)
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            // The id is an int formatted into the text, so it can only hold digits and a sign.
            using (DataTable dt = DB.ComandosDB.Consulta($@"SELECT ac.*, ad.Codigo as CodigoAddenda 
  FROM addendasclientes ac
  INNER JOIN drarinex.addendas ad ON ad.IdAddenda=ac.IdAddenda
  WHERE ac.IdCliente = '{IdCliente.ToString()}'", false))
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
