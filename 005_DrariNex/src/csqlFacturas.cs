/*
 * Read-only queries over facturas and the tables joined to it (clientes, cfdifacturas,
 * cfdifacturasrelacionadas, faccxc, drarinex.SATMonedas, drarinex.Addendas), each returning a
 * DataTable. Every method keeps the same order: AbreConexion, one Consulta with SQL built by
 * concatenation, then CierraConexion in finally, so it runs on success and on failure. Integer
 * arguments are written as quoted text, so id 42 becomes IdFactura = '42'. String arguments go
 * through MySqlHelper.EscapeString, with null replaced by an empty string. A failure is rethrown
 * as a plain Exception carrying only the original message, so callers cannot catch it by its
 * original type.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Dbase;

public class csqlFacturas
{
    private DefineBase DB = new DefineBase(csGlobal.connEmpresa, 3);

    /// <summary>
    /// Returns every facturas column plus NombreXML and UUID from cfdifacturas, IdMoneda, and the
    /// addenda Codigo. Because the SATMonedas join is INNER, an invoice whose Moneda code has no
    /// match there gives an empty table. The LEFT JOINs leave NombreXML, UUID and Codigo null when
    /// no cfdi or addenda row exists.
    /// </summary>
    public DataTable LeeFacturaxID(int Id)
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            // Both sides of the currency join are cast to utf8_spanish_ci, so the code comparison
            // uses one case-insensitive collation whatever each column's own collation is. An
            // invoice with several cfdifacturas rows comes back once per row.
            using (DataTable t = DB.ComandosDB.Consulta("SELECT fac.*,cfdi.NombreXML,cfdi.UUID," +
                "       mon.IdMoneda, aden.Codigo " +
                "  FROM facturas fac " +
                "  INNER JOIN drarinex.SATMonedas mon ON mon.Codigo COLLATE utf8_spanish_ci = fac.Moneda COLLATE utf8_spanish_ci " +
                "  LEFT JOIN cfdifacturas cfdi ON cfdi.IdFactura = fac.IdFactura  " +
                "  LEFT JOIN drarinex.Addendas aden ON aden.IdAddenda = fac.IdAddenda " +
                " WHERE fac.IdFactura = '" + Id.ToString() + "'")) { return t; }
        }
        catch (System.Exception ex)
        { throw new System.Exception(ex.Message); }
        finally
        { DB.ComandosDB.CierraConexion(); }
    }
    /// <summary>
    /// Looks up by folioInterno, using the same currency and cfdi joins as LeeFacturaxID but
    /// without NombreXML or the addenda. A folio that no invoice has yields an empty table.
    /// </summary>
    public DataTable LeeFacturaXFolio(string folio)
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            using (DataTable t = DB.ComandosDB.Consulta("SELECT fac.*, cfdi.UUID," +
                "       mon.IdMoneda  " +
                "  FROM facturas fac " +
                "  INNER JOIN drarinex.SATMonedas mon ON mon.Codigo COLLATE utf8_spanish_ci = fac.Moneda COLLATE utf8_spanish_ci " +
                "  LEFT JOIN cfdifacturas cfdi ON cfdi.IdFactura = fac.IdFactura " +
                " WHERE fac.folioInterno = '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(folio ?? "") + "'")) { return t; }
        }
        catch (System.Exception ex)
        { throw new System.Exception(ex.Message); }
        finally
        { DB.ComandosDB.CierraConexion(); }
    }
    /// <summary>
    /// Lists the client's invoices with Estado 'T' (the code LeeFacturasVisorDocumentos shows as
    /// TIMBRADO) that have a cfdifacturas row. It leaves out any whose UUID already appears as
    /// UUIDRelacionado on a relation row of one of the same client's invoices, which is why the
    /// client id is written twice into the SQL.
    /// </summary>
    public DataTable LeeFacturasRelacionados04Lookup(int IdCliente)
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            using (DataTable t = DB.ComandosDB.Consulta("SELECT fac.IdFactura, fac.FolioInterno, cli.Nombre as Cliente," +
                "       cfdi.UUID " +
                "  FROM facturas fac " +
                "  INNER JOIN clientes cli ON cli.IdCliente = fac.IdCliente " +
                "  INNER JOIN cfdifacturas cfdi ON cfdi.IdFactura = fac.IdFactura " +
                " WHERE cli.IdCliente = '" + IdCliente.ToString() + "' AND " +
                "       fac.Estado = 'T' AND " +
                "       cfdi.UUID NOT IN (SELECT xcfdi.UUIDRelacionado " +
                                       "   FROM cfdifacturasrelacionadas xcfdi" +
                                       "  INNER JOIN facturas xfac ON xfac.IdFactura = xcfdi.IdFactura" +
                                       "  INNER JOIN clientes xcli ON xcli.IdCliente = xfac.IdCliente" +
                                       "  WHERE xcli.IdCliente = '" + IdCliente.ToString() + "')")) { return t; }
        }
        catch (System.Exception ex)
        { throw new System.Exception(ex.Message); }
        finally
        { DB.ComandosDB.CierraConexion(); }
    }
    /// <summary>
    /// Same query as LeeFacturasRelacionados04Lookup with one more condition, fac.EsAnticipo = 1,
    /// so only the client's invoices flagged that way can be listed.
    /// </summary>
    public DataTable LeeFacturasRelacionados07Lookup(int IdCliente)
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            using (DataTable t = DB.ComandosDB.Consulta("SELECT fac.IdFactura, fac.FolioInterno, cli.Nombre as Cliente," +
                "       cfdi.UUID " +
                "  FROM facturas fac " +
                "  INNER JOIN clientes cli ON cli.IdCliente = fac.IdCliente " +
                "  INNER JOIN cfdifacturas cfdi ON cfdi.IdFactura = fac.IdFactura " +
                " WHERE cli.IdCliente = '" + IdCliente.ToString() + "' AND " +
                "       fac.Estado = 'T' AND fac.EsAnticipo = 1 AND " +
                "       cfdi.UUID NOT IN (SELECT xcfdi.UUIDRelacionado " +
                "                           FROM cfdifacturasrelacionadas xcfdi" +
                "                           INNER JOIN facturas xfac ON xfac.IdFactura = xcfdi.IdFactura" +
                "                           INNER JOIN clientes xcli ON xcli.IdCliente = xfac.IdCliente" +
                "                           WHERE xcli.IdCliente = '" + IdCliente.ToString() + "')")) { return t; }
        }
        catch (System.Exception ex)
        { throw new System.Exception(ex.Message); }
        finally
        { DB.ComandosDB.CierraConexion(); }
    }
    /// <summary>
    /// Always returns an empty table with the columns IdFactura, FolioInterno, Cliente and UUID.
    /// fac.IdFactura is also the join key, so the IS NULL filter can never match a joined row. The
    /// columns match LeeFacturasRelacionadasXIdFactura except for Display.
    /// </summary>
    public DataTable LeeFacturasRelacionadasVacio()
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            using (DataTable t = DB.ComandosDB.Consulta("SELECT fac.IdFactura, fac.FolioInterno, cli.Nombre as Cliente," +
                "       cfdi.UUIDRelacionado as UUID " +
                "  FROM facturas fac " +
                "  INNER JOIN clientes cli ON cli.IdCliente = fac.IdCliente " +
                "  INNER JOIN cfdifacturasrelacionadas cfdi ON cfdi.IdFactura = fac.IdFactura " +
                " WHERE fac.IdFactura is null")) {return t;}
        }
        catch (System.Exception ex)
        {throw new System.Exception(ex.Message);}
        finally
        {DB.ComandosDB.CierraConexion();}
    }
    /// <summary>
    /// Returns one row per cfdifacturasrelacionadas row of the invoice, repeating its folio and
    /// client name on each. Display joins the folio and UUIDRelacionado with two spaces: folio A1
    /// with UUID U9 gives 'A1  U9'. In MySQL, CONCAT yields NULL if either part is NULL.
    /// </summary>
    public DataTable LeeFacturasRelacionadasXIdFactura(int IdFactura)
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            using (DataTable t = DB.ComandosDB.Consulta("SELECT fac.IdFactura, fac.FolioInterno, cli.Nombre as Cliente," +
                "       cfdi.UUIDRelacionado as UUID, CONCAT(fac.FolioInterno,'  ',cfdi.UUIDRelacionado) AS Display " +
                "  FROM facturas fac " +
                "  INNER JOIN clientes cli ON cli.IdCliente = fac.IdCliente " +
                "  INNER JOIN cfdifacturasrelacionadas cfdi ON cfdi.IdFactura = fac.IdFactura " +
                " WHERE fac.IdFactura = '" + IdFactura.ToString() + "'")) { return t; }
        }
        catch (System.Exception ex)
        { throw new System.Exception(ex.Message); }
        finally
        { DB.ComandosDB.CierraConexion(); }
    }
    /// <summary>
    /// All columns of every invoice of the client; with no ORDER BY, the row order is up to the
    /// server.
    /// </summary>
    public DataTable LeefacturasxIdCliente(int IdCliente)
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            using (DataTable t = DB.ComandosDB.Consulta("SELECT * " +
                "  FROM facturas " +
                " WHERE IdCliente = '" + IdCliente.ToString() + "'")) { return t; }
        }
        catch (System.Exception ex)
        {throw new System.Exception(ex.Message);}
        finally
        {DB.ComandosDB.CierraConexion();}
    }
    /// <summary>
    /// Keeps invoices with Estado 'T', EsGlobal = 0, EsAnticipo = 0 and a faccxc SaldoMoneda above
    /// zero. The INNER JOIN on IdFacCxC drops invoices without a faccxc row, and UUID stays null
    /// when no cfdi row exists.
    /// </summary>
    public DataTable LeeFacturasParaNotasxIdCliente(int IdCliente)
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            using (DataTable t = DB.ComandosDB.Consulta("SELECT fac.*, cxc.SaldoMoneda, cfdi.UUID " +
                "  FROM facturas fac " +
                "  INNER JOIN faccxc cxc ON cxc.IdFacCxC = fac.IdFacCxC " +
                "  LEFT JOIN cfdifacturas cfdi ON cfdi.IdFactura = fac.IdFactura" +
                " WHERE fac.IdCliente = '" + IdCliente.ToString() + "' AND " +
                "       fac.Estado = 'T' AND fac.EsGlobal = 0 AND " +
                "       fac.EsAnticipo = 0 AND cxc.SaldoMoneda > 0" )) { return t; }
        }
        catch (System.Exception ex)
        { throw new System.Exception(ex.Message); }
        finally
        { DB.ComandosDB.CierraConexion(); }
    }
    /// <summary>
    /// Same as LeeFacturasParaNotasxIdCliente without the SaldoMoneda &gt; 0 condition, so invoices
    /// with a zero or negative balance are included too.
    /// </summary>
    public DataTable LeeFacturasNotasxIdCliente(int IdCliente)
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            using (DataTable t = DB.ComandosDB.Consulta("SELECT fac.*, cxc.SaldoMoneda, cfdi.UUID " +
                "  FROM facturas fac " +
                "  INNER JOIN faccxc cxc ON cxc.IdFacCxC = fac.IdFacCxC " +
                "  LEFT JOIN cfdifacturas cfdi ON cfdi.IdFactura = fac.IdFactura" +
                " WHERE fac.IdCliente = '" + IdCliente.ToString() + "' AND " +
                "       fac.Estado = 'T' AND fac.EsGlobal = 0 AND fac.EsAnticipo = 0")) { return t; }
        }
        catch (System.Exception ex)
        { throw new System.Exception(ex.Message); }
        finally
        { DB.ComandosDB.CierraConexion(); }
    }
    /// <summary>
    /// Same columns as LeeFacturasParaNotasxIdCliente for a single invoice id, with no Estado,
    /// EsGlobal, EsAnticipo or balance filter. An invoice without a faccxc row still gives an empty
    /// table.
    /// </summary>
    public DataTable LeeFacturasParaNotasxIdFactura(int IdFactura)
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            using (DataTable t = DB.ComandosDB.Consulta("SELECT fac.*, cxc.SaldoMoneda, cfdi.UUID " +
                "  FROM facturas fac " +
                "  INNER JOIN faccxc cxc ON cxc.IdFacCxC = fac.IdFacCxC " +
                "  LEFT JOIN cfdifacturas cfdi ON cfdi.IdFactura = fac.IdFactura" +
                " WHERE fac.IdFactura = '" + IdFactura.ToString() + "'")) { return t; }

        }
        catch (System.Exception ex)
        { throw new System.Exception(ex.Message); }
        finally
        { DB.ComandosDB.CierraConexion(); }
    }
    /// <summary>
    /// Invoices carrying this IdCotizacion, in ascending IdFactura order.
    /// </summary>
    public DataTable LeeFacturasxIdCotizacion(int IdCotizacion)
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            using (DataTable t = DB.ComandosDB.Consulta("SELECT * " +
                "  FROM facturas " +
                " WHERE IdCotizacion = '" + IdCotizacion.ToString() +"' ORDER BY IdFactura")) { return t; }
        }
        catch (System.Exception ex)
        { throw new System.Exception(ex.Message); }
        finally
        { DB.ComandosDB.CierraConexion(); }
    }
    /// <summary>
    /// Uses the same column list as each half of csqlVentas.LeeVentasXIdCliente, with IdFactura
    /// renamed IdDocumento and a literal TipoDoc.
    /// </summary>
    public DataTable LeeFacturasConsultaxIdCliente(int IdCliente)
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            using (DataTable t = DB.ComandosDB.Consulta("SELECT IdFactura as IdDocumento, 'REM' as TipoDoc, FolioInterno, Estado, Fecha, Moneda," +
                "       ImporteMoneda, DescuentoMoneda, SubtotalMoneda," +
                "       IEPSMoneda, IVAMoneda, RetISRMoneda, RetIVAMoneda, TotalMoneda " +
                "  FROM facturas WHERE IdCliente = '" + IdCliente.ToString() + "' "))
            {return t;}
        }
        catch (System.Exception ex)
        {throw new System.Exception(ex.Message);}
        finally
        {DB.ComandosDB.CierraConexion(); }
    }
    /// <summary>
    /// Zero rows if no invoice has this IdRemision, and several rows if more than one has it.
    /// </summary>
    public DataTable LeeFolioFacturaxIdRemision(int IdRemision)
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            using (DataTable t = DB.ComandosDB.Consulta("SELECT FolioInterno " +
                "  FROM facturas " +
                " WHERE IdRemision = '" + IdRemision.ToString() + "'")) { return t; }
        }
        catch (System.Exception ex)
        { throw new System.Exception(ex.Message); }
        finally
        { DB.ComandosDB.CierraConexion(); }
    }

    public DataTable LeeXMLxIdFactura(int IdFactura)
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            using (DataTable t = DB.ComandosDB.Consulta("SELECT ArchivoXML " +
                "  FROM cfdifacturas " +
                " WHERE IdFactura = '" + IdFactura.ToString() + "'"))
            { return t; }
        }
        catch (System.Exception ex)
        { throw new System.Exception(ex.Message); }
        finally
        { DB.ComandosDB.CierraConexion(); }
    }
    /// <summary>
    /// Filters by IdFactura, not by folio.
    /// </summary>
    public DataTable LeeFacturaXFolioLetras(int Idfactura)
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            using (DataTable t = DB.ComandosDB.Consulta("SELECT IdFactura, folio, TotalMonedaLetras " +
                "  From Facturas" +
                " WHERE IdFactura = '" + Idfactura.ToString() + "'")) { return t; }
        }
        catch (System.Exception ex)
        { throw new System.Exception(ex.Message); }
        finally
        { DB.ComandosDB.CierraConexion(); }
    }

    /// <summary>
    /// Lists every invoice, highest id first. The raw code is kept as EstadoCorto; 'G', 'T' and 'P'
    /// get their own labels, and any other value, NULL included, falls to ELSE as CANCELADO. The
    /// INNER JOIN on clientes drops invoices with no client row.
    /// </summary>
    public DataTable LeeFacturasVisorDocumentos()
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            using (DataTable t = DB.ComandosDB.Consulta("SELECT fac.IdFactura AS IdDocumento, fac.FolioInterno, fac.Fecha," +
                "       fac.Moneda, fac.TotalMoneda, fac.TotalPesos, fac.Estado AS EstadoCorto," +
                "       CASE fac.Estado " +
                "          WHEN 'G' THEN 'PENDIENTE DE TIMBRAR'" +
                "          WHEN 'T' THEN 'TIMBRADO'" +
                "          WHEN 'P' THEN 'PENDIENTE DE CANCELAR'" +
                "          ELSE 'CANCELADO'" +
                "       END AS Estado," +
                "       cli.RFC, cli.Nombre, cfdi.UUID, cfdi.NombreXML " +
                "  FROM facturas fac " +
                "  INNER JOIN clientes cli ON cli.IdCliente = fac.IdCliente " +
                "  LEFT JOIN cfdiFacturas cfdi ON cfdi.IdFactura = fac.IdFactura" +
                " ORDER BY fac.IdFactura DESC")) { return t; }
        }
        catch (System.Exception ex)
        { throw new System.Exception(ex.Message); }
        finally
        { DB.ComandosDB.CierraConexion(); }
    }

    /// <summary>
    /// Keeps Estado 'T' invoices dated from fechaIni through fechaFin, with both ends included by
    /// BETWEEN. Each DateTime is written as eight digits, year then month then day, so its time
    /// part is dropped. If fechaIni is later than fechaFin, no row matches.
    /// </summary>
    public DataTable LeeFacturasXPeriodo(DateTime fechaIni, DateTime fechaFin)
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            using (DataTable t = DB.ComandosDB.Consulta("SELECT fac.IdFactura AS IdDocumento, fac.FolioInterno, fac.Estado AS EstadoCorto," +
                "       cfdi.NombreXML " +
                "  FROM facturas fac " +
                "  LEFT JOIN cfdifacturas cfdi ON cfdi.IdFactura = fac.IdFactura" +
                " WHERE fac.Fecha BETWEEN '" + fechaIni.ToString("yyyyMMdd") + "' AND '" + fechaFin.ToString("yyyyMMdd") + "' AND " +
                "       fac.Estado = 'T'")) { return t; }
        }
        catch (System.Exception ex)
        { throw new System.Exception(ex.Message); }
        finally
        { DB.ComandosDB.CierraConexion(); }
    }

    /// <summary>
    /// Finds the invoices whose relation rows name the given UUID as UUIDRelacionado, and returns
    /// each one's id as IdDocumento, its folio as Folio, and its own UUID. All joins are INNER, so
    /// an invoice needs both a cfdi row and a matching relation to appear.
    /// </summary>
    public DataTable GetUUIDSustitucionFacturas(string UUID)
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            using (DataTable t = DB.ComandosDB.Consulta("SELECT cfdi.IdFactura AS IdDocumento, fac.FolioInterno AS Folio, cfdi.UUID" +
                                                        "  FROM cfdifacturas cfdi" +
                                                        "  INNER JOIN facturas fac ON fac.IdFactura = cfdi.IdFactura" +
                                                        "  INNER JOIN cfdifacturasrelacionadas rel ON rel.IdFactura = cfdi.IdFactura" +
                                                        " WHERE rel.UUIDRelacionado = '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(UUID ?? "") +"'")) 
            { return t; }
        }
        catch (System.Exception ex)
        { throw new System.Exception(ex.Message); }
        finally
        { DB.ComandosDB.CierraConexion(); }
    }
}
