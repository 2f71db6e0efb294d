/*
 * Sets the FACTURACION/VERSION parameter to '4.0'. Running it again changes nothing more, and if
 * no such row exists the UPDATE affects no rows and inserts none. The connection is closed in
 * finally.
 */
using Dbase;
using System;

public class prCambioCFDI
{
    private DefineBase DB = new DefineBase(csGlobal.connEmpresa, 3, "");


    public void CambiaCFDI40()
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            string Consulta = @"UPDATE parametros 
                                       SET Dato = '4.0'
                             WHERE Grupo = 'FACTURACION' AND 
                                   Campo = 'VERSION'";

            DB.ComandosDB.Ejecuta(Consulta, false);
            return;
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
