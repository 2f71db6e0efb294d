/*
 * Reads the transferors of one property from inmueblesenajenantes. It returns either their
 * identity columns and Porcentaje, or a count of them per Copropiedad value. Each query opens the
 * connection and closes it in finally.
 */
using System;
using System.Data;

internal class csqlInmueblesEnajenantes
{
    Dbase.DefineBase DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");
    public DataTable LeeEnajenantesXIdInmueble(int IdInmueble)
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            using (DataTable dt = DB.ComandosDB.Consulta($@"SELECT idEnajenantesInmuebles,RFC,
       CURP,Nombre,ApellidoPaterno,ApellidoMaterno,
       Porcentaje
  FROM inmueblesenajenantes 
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
    public DataTable LeeCopropEnajenatesXIdInmueble(int IdInmueble)
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            // Returns one row per distinct Copropiedad among the property's transferors, with its
            // count. For example, two transferors with one value and one with another give two
            // rows, with Enajenantes 2 and 1, and a property with none gives no rows.
            using (DataTable dt = DB.ComandosDB.Consulta($@"SELECT Count(IdInmueble) as Enajenantes, Copropiedad
  FROM inmueblesenajenantes 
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
