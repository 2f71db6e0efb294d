/*
 * Reads purchase orders from ordenescompra on the company connection: one order by id with its
 * currency id, one by FolioInterno, a lookup list of open orders, and all orders of a supplier.
 * Each method opens the connection, runs one query and closes it in finally.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;

public class csqlOrdenesCompra
{
    Dbase.DefineBase DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");
    public DataTable LeeOrdenCompraxID(int Id)
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            // IdMoneda comes from drarinex.SATMonedas, matched on the currency code under
            // utf8_spanish_ci. An order whose Moneda has no match returns no row.
            using (DataTable dt = DB.ComandosDB.Consulta($@"SELECT oc.*,
       mon.IdMoneda 
  FROM ordenescompra oc
  INNER JOIN drarinex.SATMonedas mon ON mon.Codigo COLLATE utf8_spanish_ci = oc.Moneda COLLATE utf8_spanish_ci
WHERE oc.IdOrdenCompra = '{Id.ToString()}'", false))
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
    public DataTable LeeOrdenCompraXFolio(string folio)
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            // A null folio is sent as an empty string, and quotes are escaped.
            using (DataTable dt = DB.ComandosDB.Consulta("Select * from ordenescompra where FolioInterno = '" + MySqlHelper.EscapeString(folio ?? "") + "'", false))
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
    public DataTable LeeOrdenCompraLookup()
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            // Lists only orders whose Estado is 'A', ordered by id. Both joins are inner, so an
            // order whose supplier or currency is missing is left out. Moneda here is the code
            // taken from SATMonedas.
            using (DataTable dt = DB.ComandosDB.Consulta($@"SELECT oc.IdOrdenCompra, oc.FolioInterno, 
      mon.Codigo AS Moneda, pro.Nombre 
  FROM ordenescompra oc
 INNER JOIN proveedores pro ON pro.IdProveedor = oc.IdProveedor
 INNER JOIN drarinex.SATMonedas mon ON mon.Codigo COLLATE utf8_spanish_ci = oc.Moneda COLLATE utf8_spanish_ci
WHERE oc.Estado = 'A' 
 ORDER BY oc.IdOrdenCompra", false))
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
    public DataTable LeeOrdenCompraxIdProveedor(int IdProveedor)
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            // Returns every order of the supplier, whatever its Estado.
            using (DataTable dt = DB.ComandosDB.Consulta($@"SELECT *
  FROM ordenescompra 
  WHERE IdProveedor = '{IdProveedor.ToString()}'", false))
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
