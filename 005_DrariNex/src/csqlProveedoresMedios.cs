/*
 * Reads the contact-medium rows of one supplier from mediosproveedores, returning only
 * IdMedioProveedor, IdMedio and Dato. The connection is opened for the query and closed in
 * finally, even when it throws.
 */
using System;
using System.Data;

internal class csqlProveedoresMedios
{
    Dbase.DefineBase DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");
    public DataTable LeeMediosXIdProveedor(int IdProveedor)
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            using (DataTable dt = DB.ComandosDB.Consulta($@"SELECT IdMedioProveedor, IdMedio, Dato
  FROM mediosproveedores 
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
