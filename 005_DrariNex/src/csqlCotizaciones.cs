/*
 * Reads quotations from table cotizaciones: by id, by internal folio, by client, and as a lookup
 * list of active ones. Each method opens the connection, runs the query text, returns a DataTable,
 * and closes the connection in finally, even on error. Errors are rethrown as a plain Exception
 * that keeps only the message.
 */
using Dbase;
using System;
using System.Data;

public class csqlCotizaciones
{
    /// <summary>
    /// DefineBase built on csGlobal.connEmpresa and shared by the methods below, which open and
    /// close it per call.
    /// </summary>
    private DefineBase DB = new DefineBase(csGlobal.connEmpresa, 3, "");

    #region MANTTO

    /// <summary>
    /// The INNER JOIN drops a quotation whose Moneda matches no SATMonedas Codigo, giving an empty
    /// table. Both sides use utf8_spanish_ci so the codes compare under the same collation.
    /// </summary>
    public DataTable LeeCotizacionxID(int Id)
    {
        System.Data.DataTable Resultado;
        try
        {
            DB.ComandosDB.AbreConexion();
            string Consulta = @"SELECT c.*,
       mon.IdMoneda
   FROM cotizaciones c
    INNER JOIN drarinex.SATMonedas mon
        ON mon.Codigo COLLATE utf8_spanish_ci = c.Moneda COLLATE utf8_spanish_ci
    WHERE c.IdCotizacion = '" + Id.ToString() + "'";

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

    public DataTable LeeCotizacionXFolio(string folio)
    {
        System.Data.DataTable Resultado;
        try
        {
            DB.ComandosDB.AbreConexion();

            // A null folio becomes an empty string; backslashes and single quotes are doubled
            // before it is placed in the literal, for example O'B becomes O''B.
            string Consulta = "Select * from cotizaciones where FolioInterno = '" + (folio ?? string.Empty).Replace("\\", "\\\\").Replace("'", "''") +
                            "'";
            Resultado = DB.ComandosDB.Consulta(Consulta, false);
            return Resultado;
        }
        catch (Exception ex)
        {
            throw new Exception(ex.Message); ;
        } 
        finally
        {
            DB.ComandosDB.CierraConexion();
        }
    }

    public DataTable LeeCotizacionLookup()
    {
        System.Data.DataTable Resultado;
        try
        {
            DB.ComandosDB.AbreConexion();
         // Only quotations with Estado 'A' that match a client and a currency are listed, newest
         // id first.
         string Consulta = @"SELECT c.IdCotizacion,
       c.FolioInterno,
       mon.Codigo AS Moneda,
       cli.Nombre
   FROM cotizaciones c 
    INNER JOIN clientes cli ON cli.IdCliente = c.IdCliente
    INNER JOIN drarinex.SATMonedas mon
        ON mon.Codigo COLLATE utf8_spanish_ci = c.Moneda COLLATE utf8_spanish_ci
    WHERE c.Estado = 'A' 
    ORDER BY c.IdCotizacion DESC";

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
    public DataTable LeeCotizacionesxIdCliente(int IdCliente)
    {
        System.Data.DataTable Resultado;
        try
        {
            DB.ComandosDB.AbreConexion();
            string Consulta = @"SELECT *
                               FROM cotizaciones
                               WHERE IdCliente = '" + IdCliente.ToString() + "'";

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
