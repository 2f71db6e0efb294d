/*
 * Reads real-estate rows from inmuebles on the company connection: by id with the linked invoice
 * folio, by Codigo, the list still free to invoice, the full list for lookups, and the ids tied to
 * an invoice. Both lists take the type description from drarinex.tipoinmueble and are ordered by
 * IdInmueble. Each method opens the connection per call and closes it in finally.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;

public class csqlInmuebles
{
    Dbase.DefineBase DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");
    public DataTable LeeInmueblexID(int Id)
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            // The LEFT JOIN keeps a property whose IdFactura has no row in facturas. In that case
            // Factura comes back null instead of the property being dropped.
            using (DataTable dt = DB.ComandosDB.Consulta($@"SELECT inm.*,
       fac.FolioInterno as Factura
  FROM inmuebles inm 
  LEFT JOIN facturas fac ON fac.IdFactura = inm.IdFactura
  WHERE inm.IdInmueble = '{Id.ToString()}'", false))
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
    public DataTable LeeInmueblexCodigo(string codigo)
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            // A null codigo is sent as an empty string, and quotes are escaped.
            using (DataTable dt = DB.ComandosDB.Consulta("Select * from inmuebles where Codigo = '" + MySqlHelper.EscapeString(codigo ?? "") + "'", false))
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
    /// <summary>
    /// A property counts as available only while IdFactura is 0. A property missing from
    /// drarinex.tipoinmueble is dropped by the inner join.
    /// </summary>
    public DataTable LeeInmueblesDisponibles()
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            using (DataTable dt = DB.ComandosDB.Consulta($@" SELECT inm.IdInmueble,
        inm.Codigo,
        tpi.Descripcion as TipoInmueble,
        inm.NumInstrumentoNotarial
   FROM inmuebles inm
  INNER JOIN drarinex.tipoinmueble tpi on inm.TipoInmueble = tpi.clave
  WHERE inm.IdFactura = 0
  ORDER BY inm.IdInmueble ", false))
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
    public DataTable LeeInmuebleslookup()
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            // Same columns and order as LeeInmueblesDisponibles, but with no IdFactura filter, so
            // invoiced properties appear too. Properties whose TipoInmueble is missing from
            // drarinex.tipoinmueble are still dropped by the inner join.
            using (DataTable dt = DB.ComandosDB.Consulta($@" SELECT inm.IdInmueble,
        inm.Codigo,
        tpi.Descripcion as TipoInmueble,
        inm.NumInstrumentoNotarial
   FROM inmuebles inm
  INNER JOIN drarinex.tipoinmueble tpi on inm.TipoInmueble = tpi.clave
  ORDER BY inm.IdInmueble ", false))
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
    public DataTable LeeIdInmueblexIdFactura(int IdFactura)
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            // Returns every property whose IdFactura equals the given id, so several rows can come
            // back for one invoice. With 0 it matches the same properties LeeInmueblesDisponibles
            // treats as available, but without the tipoinmueble join.
            using (DataTable dt = DB.ComandosDB.Consulta($@"SELECT IdInmueble
  FROM inmuebles 
  WHERE IdFactura = '{IdFactura.ToString()}'", false))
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
