/*
 * Looks up rows of the clientesescuelas table on the company connection. It can return every row
 * of one client or the rows with a given Matricula. Each method opens the connection, runs one
 * query and closes it in finally.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;

internal class csqlClientesEscuelas
{
    Dbase.DefineBase DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");
    public DataTable LeeAlumnosXIdCliente(int IdCliente)
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            using (DataTable dt = DB.ComandosDB.Consulta($@"SELECT *
  FROM clientesescuelas 
  WHERE IdCliente = '{IdCliente.ToString()}'", false))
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
    public DataTable LeeAlumnoXMatricula(string Matricula)
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            // A null Matricula is turned into an empty string and quotes are escaped before it is
            // put in the query. So null searches for rows with an empty Matricula instead of
            // failing.
            using (DataTable dt = DB.ComandosDB.Consulta($@"SELECT *
  FROM clientesescuelas 
  WHERE Matricula = '{MySqlHelper.EscapeString(Matricula ?? "")}'", false))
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
