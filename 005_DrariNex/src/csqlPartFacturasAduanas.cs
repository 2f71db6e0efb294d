/*
 * Returns the partfacturasaduanas rows of one invoice, each extended with the article Codigo, and
 * closes the connection in finally.
 */
using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Dbase;
using System.Data;

public class csqlPartFacturasAduanas
{
    private DefineBase DB = new DefineBase(csGlobal.connEmpresa, 3, "");

    public DataTable LeePartidasXIdFactura(int IdFactura)
    {
        try
        {
            this.DB.ComandosDB.AbreConexion();
            // The inner join drops lines whose IdArticulo has no articulos row, so those lines
            // never reach the caller.
            DataTable table = this.DB.ComandosDB.Consulta(
                                 "Select pr.*, art.Codigo " +
                                 "  from partfacturasaduanas pr " +
                                 " inner join articulos art ON art.Idarticulo = pr.IdArticulo " +
                                 " where pr.IdFactura = '" + IdFactura.ToString() + "'", false);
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
