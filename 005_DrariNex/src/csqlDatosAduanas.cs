/*
 * Reads the customs rows stored for one invoice. The connection is opened for the query and closed
 * in finally.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;
using Dbase;

// Datos de aduanas (Llave/Valor) de una factura
public class csqlDatosAduanas
{
    private DefineBase DB = new DefineBase(csGlobal.connEmpresa, 3, "");

    /// <summary>
    /// Reads datosaduanasfacturas filtered by IdFactura; an invoice without customs data returns a
    /// table without rows.
    /// </summary>
    public DataTable LeeDatosFacturaXIdFactura(int IdFactura)
    {
        try
        {
            this.DB.ComandosDB.AbreConexion();
            DataTable table = csConsultaParametros.Consulta(this.DB,
                                  "SELECT *" +
                                  "  FROM datosaduanasfacturas" +
                                  " WHERE IdFactura = @IdFactura",
                                  new MySqlParameter("@IdFactura", IdFactura));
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
