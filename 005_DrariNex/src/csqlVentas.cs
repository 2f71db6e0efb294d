/*
 * Builds one list of a client's remisiones and facturas with matching columns. Each id is renamed
 * IdDocumento and tagged 'REM' or 'FAC' in TipoDoc.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Dbase;

public class csqlVentas
{
    private DefineBase DB = new DefineBase(csGlobal.connEmpresa, 3);

    public DataTable LeeVentasXIdCliente(int IdCliente)
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            // UNION drops rows that are identical in every column, and the TipoDoc literal keeps a
            // remisiones row and a facturas row with the same id apart. Column names come from the
            // first SELECT, and with no ORDER BY the row order is up to the server.
            using (DataTable t = DB.ComandosDB.Consulta("SELECT IdRemision as IdDocumento, 'REM' as TipoDoc, FolioInterno, Estado, Fecha, Moneda," +
                "       ImporteMoneda, DescuentoMoneda, SubtotalMoneda," +
                "       IEPSMoneda, IVAMoneda, RetISRMoneda, RetIVAMoneda, TotalMoneda " +
                "  FROM remisiones WHERE IdCliente = '"+IdCliente.ToString()+"' " +
                " UNION "+
                "SELECT IdFactura as IdDocumento, 'FAC' as TipoDoc, FolioInterno, Estado, Fecha, Moneda," +
                "       ImporteMoneda, DescuentoMoneda, SubtotalMoneda," +
                "       IEPSMoneda, IVAMoneda, RetISRMoneda, RetIVAMoneda, TotalMoneda " +
                "  FROM facturas WHERE IdCliente = '"+ IdCliente.ToString()+"' " 
                ))
            {return t;}
        }
        catch (System.Exception ex)
        {throw new System.Exception(ex.Message);}
        finally
        {DB.ComandosDB.CierraConexion();}
    }
}
