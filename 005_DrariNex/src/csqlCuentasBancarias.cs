/*
 * Reads bank accounts from cuentasbancarias on the company connection: one account by id with its
 * currency id, one account by Codigo, or a short column list of every account for lookups. Each
 * method opens the connection, runs a single query and closes it in finally. The catch rethrows
 * only the message, as a plain Exception.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;

public class csqlCuentasBancarias
{
    Dbase.DefineBase DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");
    public DataTable LeeCuentaBancariaXId(int IdCuenta)
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            // IdMoneda comes from drarinex.SATMonedas, matched on the currency code with both
            // sides forced to utf8_spanish_ci. An account whose Moneda has no match there returns
            // no row at all.
            using (DataTable dt = DB.ComandosDB.Consulta($@"SELECT cb.*,
       mon.IdMoneda 
  FROM cuentasbancarias cb
  INNER JOIN drarinex.SATMonedas mon ON mon.Codigo COLLATE utf8_spanish_ci = cb.Moneda COLLATE utf8_spanish_ci
WHERE IdCuentaBancaria = '{IdCuenta.ToString()}'", false))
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
    public DataTable LeeCuentaxCodigo(string codigo)
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            // A null codigo is sent as an empty string, and quotes are escaped before
            // concatenation.
            using (DataTable dt = DB.ComandosDB.Consulta("Select * from cuentasbancarias where Codigo = '" + MySqlHelper.EscapeString(codigo ?? "") + "'", false))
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
    public DataTable LeeCuentasLookUp()
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            // Has no filter, so every account is listed whatever its bank or currency.
            using (DataTable dt = DB.ComandosDB.Consulta($@"Select IdCuentaBancaria,
      Codigo,
      Moneda,
      Banco
  from cuentasbancarias 
  ", false))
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
