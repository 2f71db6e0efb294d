/*
 * Reads the goods lines of a waybill, adding the catalogue's MaterialPeligroso as MPSAT, and also
 * reads goods rows that are not linked to any waybill. Each read opens and closes the shared DB
 * connection.
 */
using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Dbase;
using System.Data;

public class csqlCartaPorteMercancias
{
    private DefineBase DB = new DefineBase(csGlobal.connEmpresa, 3, "");

    /// <summary>
    /// The alias MPSAT keeps the catalogue value apart from cm.MaterialPeligroso, which cm.*
    /// already returns under that name.
    /// </summary>
    public DataTable LeeCartaPorteMercanciasXIdCartaPorte(int IdCartaPorte)
    {
        try
        {
            this.DB.ComandosDB.AbreConexion();
            // The SAT catalogue is read from the drarinex schema on the same connection. Goods
            // whose CodigoSAT is not in that catalogue are dropped by the inner join.
            DataTable table = this.DB.ComandosDB.Consulta(
                                 "SELECT cm.*, sat.MaterialPeligroso AS MPSAT " +
                                 "  FROM cartaportemercancias cm " +
                                 " INNER JOIN " +
                                 "  drarinex.satarticuloscp sat ON sat.Clave = cm.CodigoSAT " +
                                 " WHERE cm.IdCartaPorte = '" + IdCartaPorte.ToString() + "'", false);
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
    /// Selects ten fixed columns, in this order, from goods rows whose IdCartaPorte is NULL; IS
    /// NULL is used because a comparison with = NULL matches no row in MySQL.
    /// </summary>
    public DataTable GetMercanciasLayout()
    {
        try
        {
            this.DB.ComandosDB.AbreConexion();
            DataTable table = this.DB.ComandosDB.Consulta(
                "SELECT CodigoSAT, Descripcion, UnidadMedida, UnidadSAT, Cantidad," +
                "       Valor,PesoKG,MaterialPeligroso,ClaveMaterialPeligroso,Embalaje " +
                "  FROM cartaportemercancias" +
                " WHERE IdCartaPorte IS NULL", false);
            return table;
        }
        catch (Exception exception)
        {
            // The failure is rethrown as a plain Exception carrying only the message, and finally
            // still closes the connection afterwards.
            throw new Exception(exception.Message);
        }
        finally
        {
            this.DB.ComandosDB.CierraConexion();
        }
    }
}
