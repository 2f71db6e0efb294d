/*
 * Reads the line items of one quotation with article data (codes, description, SAT unit, tax
 * object, lot and customs-entry flags), opening and closing the connection per call and rethrowing
 * errors with only their message.
 */
using Dbase;
using System;
using System.Data;

public class csqlPartCotizaciones
{

    private DefineBase DB = new DefineBase(csGlobal.connEmpresa, 3, "");

    #region MANTTO

    public DataTable LeePartidasXId(int Id)
    {
        System.Data.DataTable Resultado;
        try
        {
            DB.ComandosDB.AbreConexion();

            // The INNER JOIN omits any line item whose IdArticulo has no matching article.
            string Consulta = @"Select pr.*,
       art.Codigo, art.Descripcion, art.CodigoSat, art.UnidadMedidaSat,
       art.ObjetoImp,
       art.UsaLotes, art.UsaPedimentos 
  from partcotizaciones pr
  inner join articulos art ON art.Idarticulo = pr.IdArticulo
  where pr.Idcotizacion = '" + Id.ToString() + "'";
            Resultado = DB.ComandosDB.Consulta(Consulta, false);
            return Resultado;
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
    #endregion

}
