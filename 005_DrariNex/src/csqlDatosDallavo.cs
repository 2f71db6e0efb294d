/*
 * Reads stored datosdallavo rows either for one invoice or for one return, with each method
 * opening the shared DB connection and closing it in finally.
 */
using Dbase;
using System;
using System.Data;

public class csqlDatosDallavo
{
    private DefineBase DB = new DefineBase(csGlobal.connEmpresa, 3, "");

    public DataTable LeeDatosFacturaXIdFactura(int IdFactura)
    {
        try
        {
            this.DB.ComandosDB.AbreConexion();
            // The integer id is sent as a quoted string, so 15 becomes '15'; MySQL converts it
            // when comparing against a numeric IdFactura.
            DataTable table = this.DB.ComandosDB.Consulta(
                "SELECT *" +
                "  FROM datosdallavofacturas" +
                " WHERE IdFactura = '" + IdFactura.ToString() + "'", false);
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
    /// This read has the same shape as the invoice read, but it queries datosdallavodevoluciones
    /// keyed by IdDevolucion.
    /// </summary>
    public DataTable LeeDatosDevolucionXIdDevolucion(int IdDevolucion)
    {
        try
        {
            this.DB.ComandosDB.AbreConexion();
            DataTable table = this.DB.ComandosDB.Consulta(
                "SELECT *" +
                "  FROM datosdallavodevoluciones" +
                " WHERE IdDevolucion = '" + IdDevolucion.ToString() + "'", false);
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
