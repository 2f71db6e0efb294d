/*
 * Reads the acquirers of one property from inmueblesadquirientes. It returns either their identity
 * columns and Porcentaje, or a count of them per Copropiedad value. Each query opens the
 * connection and closes it in finally.
 */
using System;
using System.Data;

internal class csqlInmueblesAdquirientes
{
    Dbase.DefineBase DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");
    public DataTable LeeAdquirientesXIdInmueble(int IdInmueble)
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            using (DataTable dt = DB.ComandosDB.Consulta($@"SELECT idAdquirientesInmuebles,RFC,
       CURP,Nombre,ApellidoPaterno,ApellidoMaterno,
       Porcentaje
  FROM inmueblesadquirientes 
  WHERE IdInmueble = '{IdInmueble.ToString()}'", false))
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
    public DataTable LeeCopropAdquirientesXIdInmueble(int IdInmueble)
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            // Returns one row per distinct Copropiedad among the property's acquirers, with its
            // count. For example, three acquirers sharing one Copropiedad value give a single row
            // with Adquirientes 3, and a property with no acquirers gives no rows.
            using (DataTable dt = DB.ComandosDB.Consulta($@"SELECT Count(IdInmueble) as Adquirientes, Copropiedad
  FROM inmueblesadquirientes 
  WHERE IdInmueble = '{IdInmueble.ToString()}' 
  GROUP BY Copropiedad", false))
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
