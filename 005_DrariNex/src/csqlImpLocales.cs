/*
 * Returns the impuestoslocales rows of one invoice, opening the connection before the query and
 * closing it in finally whether or not the query throws.
 */
using Dbase;
using System;
using System.Data;

public class csqlImpLocales
{
    private DefineBase DB = new DefineBase(csGlobal.connEmpresa, 3, "");

    public DataTable LeeImpLocalesXIdFactura(int IdFactura)
    {
        try
        {
            this.DB.ComandosDB.AbreConexion();
            // An id of 8 produces the condition IdFactura = '8'.
            DataTable table = this.DB.ComandosDB.Consulta(
                "SELECT *" +
                "   FROM impuestoslocales WHERE IdFactura = '" + IdFactura.ToString() + "' ", false);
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
