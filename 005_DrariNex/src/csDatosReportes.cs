/*
 * Builds, per report area, the list of data sources a report designer can draw on. Each entry
 * names a table and holds either fixed SQL query text or a stored procedure name with default
 * parameter values. Every public method clears one static list, refills it and returns that same
 * list instance, so a result stays valid only until the next call to any of these methods. Catalog
 * entries depend on the company activity and price-list settings read from csGlobal. A fresh
 * parameter list is created for each stored-procedure entry and stored with that entry.
 */
using System;
using System.Collections.Generic;

public class csDatosReportes
{
    /// <summary>
    /// Scratch reference for the parameter list being built. It is replaced with a new list before
    /// each stored-procedure entry, so every entry keeps its own list even though this field ends
    /// up pointing at the last one.
    /// </summary>
    static List<JALRATO.ParamReportes> pars;
    /// <summary>
    /// The single list every method returns. Because it is shared and cleared on each call, a
    /// caller that keeps the list from lstTablasCatalogos will see it emptied and refilled when,
    /// say, lstTablasCompras runs next; copy it if both are needed at once.
    /// </summary>
    static List<JALRATO.DatosReportes> _listaDatos = new List<JALRATO.DatosReportes>();

    /// <summary>
    /// Returns one source, INVENTARIOS, read through the GetInventarios stored procedure with a
    /// document id parameter.
    /// </summary>
    public static List<JALRATO.DatosReportes> lstTablasFormatos()
    {
        // Clearing first keeps sources from an earlier call on any method out of this result.
        _listaDatos.Clear();

        // Default value stored for @p_IdDocumento in the entry's parameter list.
        int idDocumento = 0;

        pars = new List<JALRATO.ParamReportes>();
        xBasic.AsignaParamsReportes("@p_IdDocumento", idDocumento, pars);
        // Tipo "SP" marks SQL as a stored-procedure name rather than query text, and ParametrosSP
        // holds the list built just above.
        _listaDatos.Add(new JALRATO.DatosReportes { NombreTabla = "INVENTARIOS", Tipo = "SP", SQL = "GetInventarios", ParametrosSP = pars });

        return _listaDatos;
    }

    /// <summary>
    /// Returns the master-data sources: four fixed queries always, plus INMUEBLES for activity 6
    /// and one LISTAS PRECIOS variant chosen by the price-list type, so the count is between 4 and
    /// 6.
    /// </summary>
    public static List<JALRATO.DatosReportes> lstTablasCatalogos()
    {
        _listaDatos.Clear();

        // Each catalog query adds the creating user's code as usuario_Codigo. The INNER JOIN drops
        // any row whose IdUsuario has no match in usuarios.
        _listaDatos.Add(new JALRATO.DatosReportes
        {
            NombreTabla = "ARTICULOS",
            Tipo = "SQL",
            SQL = "SELECT ar.*, " +
                    "       u.Codigo as usuario_Codigo " +
                    " FROM articulos ar " +
                    " INNER JOIN usuarios u ON u.IdUsuario = ar.IdUsuario"
        });

        _listaDatos.Add(new JALRATO.DatosReportes
        {
            NombreTabla = "CLIENTES",
            Tipo = "SQL",
            SQL = "SELECT cli.*, " +
                    "       u.Codigo as usuario_Codigo " +
                    " FROM clientes cli " +
                    " INNER JOIN usuarios u ON u.IdUsuario = cli.IdUsuario"
        });

        _listaDatos.Add(new JALRATO.DatosReportes
        {
            NombreTabla = "PROVEEDORES",
            Tipo = "SQL",
            SQL = "SELECT pro.*, " +
                    "       u.Codigo as usuario_Codigo " +
                    " FROM proveedores pro " +
                    " INNER JOIN usuarios u ON u.IdUsuario = pro.IdUsuario"
        });

        // This CUENTAS BANCARIAS entry returns full account rows; lstTablasBancos reuses the same
        // name for a query that returns only the codes.
        _listaDatos.Add(new JALRATO.DatosReportes
        {
            NombreTabla = "CUENTAS BANCARIAS",
            Tipo = "SQL",
            SQL = "SELECT cb.*, " +
                    "       u.Codigo as usuario_Codigo " +
                    " FROM cuentasbancarias cb " +
                    " INNER JOIN usuarios u ON u.IdUsuario = cb.IdUsuario"
        });

        if(csGlobal.actividadEmpresa == 6) //Notarios
        {
            // Both LEFT JOINs keep properties with no buyer or seller, giving NULL in those
            // columns. A property with 2 adquirientes and 3 enajenantes yields 2 × 3 = 6 rows, one
            // per pair.
            _listaDatos.Add(new JALRATO.DatosReportes
            {
                NombreTabla = "INMUEBLES",
                Tipo = "SQL",
                SQL = "SELECT inm.*, " +
                        "       ad.RFC as adquiriente_RFC, ad.CURP as adquiriente_CURP, " +
                        "       ad.Nombre as adquiriente_Nombre, " +
                        "       ad.ApellidoPaterno as adquiriente_ApellidoPaterno, " +
                        "       ad.ApellidoMaterno as adquiriente_ApellidoMaterno, " +
                        "       ad.Porcentaje as adquiriente_Porcentaje, " +
                        "       en.RFC as enajenante_RFC, en.CURP as enajenante_CURP, " +
                        "       en.Nombre as enajenante_Nombre, " +
                        "       en.ApellidoPaterno as enajenante_ApellidoPaterno, " +
                        "       en.ApellidoMaterno as enajenante_ApellidoMaterno, " +
                        "       en.Porcentaje as enajenante_Porcentaje, " +
                        "       u.Codigo as usuario_Codigo " +
                        " FROM inmuebles inm " +
                        " LEFT JOIN inmueblesadquirientes ad ON ad.IdInmueble = inm.IdInmueble " +
                        " LEFT JOIN inmueblesenajenantes en ON en.IdInmueble = inm.IdInmueble " +
                        " INNER JOIN usuarios u ON u.IdUsuario = inm.IdUsuario"
            });
        }

        //Si en el parámetro está activo listaprecios ventas
        switch(csGlobal.tipoListaPrecios)
        {
            // Type 1 price lists are joined to the article only. Any tipoListaPrecios other than 1
            // or 2, such as 0, adds no LISTAS PRECIOS entry at all.
            case 1:
                _listaDatos.Add(new JALRATO.DatosReportes
                {
                    NombreTabla = "LISTAS PRECIOS",
                    Tipo = "SQL",
                    SQL = "SELECT lp.*, " +
                            "       art.Codigo as articulo_Codigo, art.Descripcion as articulo_Descripcion, " +
                            "       u.Codigo as usuario_Codigo " +
                            " FROM listaprecios lp " +
                            " INNER JOIN articulos art ON art.IdArticulo = lp.IdArticulo " +
                            " INNER JOIN usuarios u ON u.IdUsuario = lp.IdUsuario"
                });
                break;
            // Type 2 lists also carry a client, so the client code and name are joined in. The
            // INNER JOIN leaves out list rows whose IdCliente matches no client.
            case 2:
                _listaDatos.Add(new JALRATO.DatosReportes
                {
                    NombreTabla = "LISTAS PRECIOS",
                    Tipo = "SQL",
                    SQL = "SELECT lp.*, " +
                            "       art.Codigo as articulo_Codigo, art.Descripcion as articulo_Descripcion, " +
                            "       cli.Codigo as cliente_Codigo, cli.Nombre as cliente_Nombre, " +
                            "       u.Codigo as usuario_Codigo " +
                            " FROM listaprecios lp " +
                            " INNER JOIN articulos art ON art.IdArticulo = lp.IdArticulo " +
                            " INNER JOIN clientes cli ON cli.IdCliente = lp.IdCliente " +
                            " INNER JOIN usuarios u ON u.IdUsuario = lp.IdUsuario"
                });
                break;
        }

        return _listaDatos;
    }
    
    /// <summary>
    /// Returns the inventory sources: the codes of articles that affect stock, the movement ledger
    /// from GetMovimientosInventarios, and stock levels from GetExistencias.
    /// </summary>
    public static List<JALRATO.DatosReportes> lstTablasInventarios()
    {
        // Cleared first, so the result holds only the inventory sources.
        _listaDatos.Clear();

        // Only articles with AfectaInventarios = 1, sorted by code.
        _listaDatos.Add(new JALRATO.DatosReportes
        {
            NombreTabla = "CODIGOS INVENTARIABLES",
            Tipo = "SQL",
            SQL = "SELECT Codigo " +
                    "  FROM articulos " +
                    "  WHERE AfectaInventarios = 1 "+
                    " ORDER BY Codigo"
        });

        // Defaults stored in the parameter lists below: empty strings for the article range and
        // the current date and time for both dates.
        string artIni = string.Empty;
        string artFin = string.Empty;
        DateTime fechaIni = DateTime.Now;
        DateTime fechaFin = DateTime.Now;

        pars = new List<JALRATO.ParamReportes>();
        xBasic.AsignaParamsReportes("@p_FechaIni", fechaIni, pars);
        xBasic.AsignaParamsReportes("@p_FechaFin", fechaFin, pars);
        xBasic.AsignaParamsReportes("@p_ArtIni", artIni, pars);
        xBasic.AsignaParamsReportes("@p_ArtFin", artFin, pars);
        _listaDatos.Add(new JALRATO.DatosReportes { NombreTabla = "CARDEX", Tipo = "SP", SQL = "GetMovimientosInventarios", ParametrosSP = pars });

        // This list takes @p_FechaFin and the article range but no @p_FechaIni: three parameters
        // against four for CARDEX.
        pars = new List<JALRATO.ParamReportes>();
        xBasic.AsignaParamsReportes("@p_FechaFin", fechaFin, pars);
        xBasic.AsignaParamsReportes("@p_ArtIni", artIni, pars);
        xBasic.AsignaParamsReportes("@p_ArtFin", artFin, pars);
        _listaDatos.Add(new JALRATO.DatosReportes { NombreTabla = "EXISTENCIAS", Tipo = "SP", SQL = "GetExistencias", ParametrosSP = pars });
        return _listaDatos;
    }

    /// <summary>
    /// Returns the purchasing sources, in this order: order lines, receipt lines, return lines and
    /// the GetComprasProveedor procedure.
    /// </summary>
    public static List<JALRATO.DatosReportes> lstTablasCompras()
    {
        // Cleared first, so the result holds only the purchase sources.
        _listaDatos.Clear();

        // One row per order line, with line amounts in both the document currency and pesos,
        // article code and description, order header fields and the supplier. Header totals are
        // renamed TotalGeneralMoneda and TotalGeneralPesos so they stay distinct from the line
        // totals.
        _listaDatos.Add(new JALRATO.DatosReportes
        {
            NombreTabla = "ORDENES COMPRA",
            Tipo = "SQL",
            SQL = "SELECT poc.IdOrdenCompra,poc.IdArticulo,poc.Cantidad,"+
                    "        poc.ImporteUnitarioMoneda,poc.ImporteUnitarioPesos,"+
                    "        poc.SubTotalMoneda,poc.SubTotalPesos,"+
                    "        poc.TasaIEPS,poc.IEPSMoneda, poc.IEPSPesos,"+
                    "        poc.TasaIVA,poc.IVAMoneda, poc.IVAPesos,"+
                    "        poc.TotalMoneda,poc.TotalPesos,"+
                    "        art.Codigo, art.Descripcion,"+
                    "        oc.Folio,oc.Fecha,oc.Estado,oc.LugarEntrega,oc.FechaVencimiento,"+
                    "        oc.DiasCredito,oc.Moneda,oc.TipoCambio, oc.MotivoCancelacion,"+
                    "        oc.TotalMoneda AS TotalGeneralMoneda, oc.TotalPesos AS TotalGeneralPesos,"+
                    "        oc.TotalMonedaLetras , oc.TotalPesosLetras,"+
                    "        prov.Codigo As CodigoProveedor,prov.Nombre AS NombreProveedor "+
                    "  FROM partordenescompra poc "+
                    " INNER JOIN ordenescompra oc ON oc.IdOrdenCompra = poc.IdOrdenCompra "+
                    " INNER JOIN articulos art ON art.IdArticulo = poc.IdArticulo "+
                    " INNER JOIN proveedores prov ON prov.IdProveedor = oc.IdProveedor " 
        });

        // Receipts and returns share partcompras and compras. This entry keeps rows with Evento =
        // 'C' and the next one keeps rows with Evento = 'D', so changing either filter moves lines
        // between the two sources.
        _listaDatos.Add(new JALRATO.DatosReportes
        {
            NombreTabla = "RECEPCION COMPRA",
            Tipo = "SQL",
            SQL = "SELECT pc.IdCompra,pc.IdArticulo,pc.Cantidad,"+
                    "        pc.ImporteUnitarioMoneda,pc.ImporteUnitarioPesos,"+
                    "        pc.DescuentoMoneda,pc.DescuentoPesos,"+
                    "        pc.SubTotalMoneda,pc.SubTotalPesos,"+
                    "        pc.TasaIEPS,pc.IEPSMoneda, pc.IEPSPesos,"+
                    "        pc.TasaIVA,pc.IVAMoneda, pc.IVAPesos,"+
                    "        pc.TotalMoneda,pc.TotalPesos,"+
                    "        art.Codigo, art.Descripcion,"+
                    "        c.Folio,c.Fecha,c.Estado,c.Concepto,c.Factura,c.Moneda,"+
                    "        c.TipoCambio, c.MotivoCancelacion,c.Signo,"+
                    "        c.TotalMoneda AS TotalGeneralMoneda, c.TotalPesos AS TotalGeneralPesos,"+
                    "        c.TotalMonedaLetras , c.TotalPesosLetras,"+
                    "        prov.Codigo As CodigoProveedor,prov.Nombre AS NombreProveedor "+
                    "  FROM partcompras pc "+
                    " INNER JOIN compras c ON c.IdCompra = pc.IdCompra "+
                    " INNER JOIN articulos art ON art.IdArticulo = pc.IdArticulo "+
                    " INNER JOIN proveedores prov ON prov.IdProveedor = c.IdProveedor "+
                    " WHERE Evento = 'C'" 
        });

        // Same joins and columns as RECEPCION COMPRA, apart from the Evento filter and the added
        // pc.Signo column.
        _listaDatos.Add(new JALRATO.DatosReportes
        {
            NombreTabla = "DEVOLUCION COMPRA",
            Tipo = "SQL",
            SQL = "SELECT pc.IdCompra,pc.Signo,pc.IdArticulo,pc.Cantidad,"+
                    "        pc.ImporteUnitarioMoneda,pc.ImporteUnitarioPesos,"+
                    "        pc.DescuentoMoneda,pc.DescuentoPesos,"+
                    "        pc.SubTotalMoneda,pc.SubTotalPesos,"+
                    "        pc.TasaIEPS,pc.IEPSMoneda, pc.IEPSPesos,"+
                    "        pc.TasaIVA,pc.IVAMoneda, pc.IVAPesos,"+
                    "        pc.TotalMoneda,pc.TotalPesos,"+
                    "        art.Codigo, art.Descripcion,"+
                    "        c.Folio,c.Fecha,c.Estado,c.Concepto,c.Factura,c.Moneda,"+
                    "        c.TipoCambio, c.MotivoCancelacion,"+
                    "        c.TotalMoneda AS TotalGeneralMoneda, c.TotalPesos AS TotalGeneralPesos,"+
                    "        c.TotalMonedaLetras , c.TotalPesosLetras, c.Signo, "+
                    "        prov.Codigo As CodigoProveedor,prov.Nombre AS NombreProveedor "+
                    "  FROM partcompras pc "+
                    " INNER JOIN compras c ON c.IdCompra = pc.IdCompra "+
                    " INNER JOIN articulos art ON art.IdArticulo = pc.IdArticulo "+
                    " INNER JOIN proveedores prov ON prov.IdProveedor = c.IdProveedor "+
                    " WHERE Evento = 'D'"
        });

        string proIni = string.Empty;
        string proFin = string.Empty;
        DateTime fechaIni = DateTime.Now;
        DateTime fechaFin = DateTime.Now;

        pars = new List<JALRATO.ParamReportes>();
        xBasic.AsignaParamsReportes("@p_FechaIni", fechaIni, pars);
        xBasic.AsignaParamsReportes("@p_FechaFin", fechaFin, pars);
        // Supplier bounds here are named @p_ProIni and @p_ProFin, while lstTablasCxP uses
        // @p_ProvIni and @p_ProvFin. Keep each name as written when copying parameters between
        // methods.
        xBasic.AsignaParamsReportes("@p_ProIni", proIni, pars);
        xBasic.AsignaParamsReportes("@p_ProFin", proFin, pars);
        _listaDatos.Add(new JALRATO.DatosReportes { NombreTabla = "COMPRAS X PROVEEDOR", Tipo = "SP", SQL = "GetComprasProveedor", ParametrosSP = pars });

        return _listaDatos;
    }

    /// <summary>
    /// Returns the payables sources: codes of active suppliers, a statement of account from
    /// GetEdoCtaCXP and an aging report from GetAntiguedadCXP.
    /// </summary>
    public static List<JALRATO.DatosReportes> lstTablasCxP()
    {
        // Cleared first, so the result holds only the payables sources.
        _listaDatos.Clear();

        // Suppliers whose Suspendido is anything other than 0 are left out.
        _listaDatos.Add(new JALRATO.DatosReportes
        {
            NombreTabla = "PROVEEDORES ACTIVOS",
            Tipo = "SQL",
            SQL = "SELECT Codigo " +
                    "  FROM proveedores " +
                    "  WHERE Suspendido = 0 "+ 
                    " ORDER BY Codigo"
        });

        string proIni = string.Empty;
        string proFin = string.Empty;
        DateTime fechaIni = DateTime.Now;
        DateTime fechaFin = DateTime.Now;

        // Default values 30 and 30, stored as @p_DiasBloque and @p_DiasInicio for the aging
        // procedure.
        int diasBloque = 30;
        int diasInicio = 30;
        //Para estados de cuenta
        pars = new List<JALRATO.ParamReportes>();
        // The statement list carries the date range and the supplier range, four parameters in
        // all.
        xBasic.AsignaParamsReportes("@p_FechaIni", fechaIni, pars);
        xBasic.AsignaParamsReportes("@p_FechaFin", fechaFin, pars);
        xBasic.AsignaParamsReportes("@p_ProvIni", proIni, pars);
        xBasic.AsignaParamsReportes("@p_ProvFin", proFin, pars);
        _listaDatos.Add(new JALRATO.DatosReportes { NombreTabla = "ESTADO CUENTA", Tipo = "SP", SQL = "GetEdoCtaCXP", ParametrosSP = pars });

        //Para antigüedad saldos
        pars = new List<JALRATO.ParamReportes>();
        // The aging list carries the supplier range and the two day counts but no dates.
        xBasic.AsignaParamsReportes("@p_ProvIni", proIni, pars);
        xBasic.AsignaParamsReportes("@p_ProvFin", proFin, pars);
        xBasic.AsignaParamsReportes("@p_DiasBloque", diasBloque, pars);
        xBasic.AsignaParamsReportes("@p_DiasInicio", diasInicio, pars);
        _listaDatos.Add(new JALRATO.DatosReportes { NombreTabla = "ANTIGUEDAD SALDOS", Tipo = "SP", SQL = "GetAntiguedadCXP", ParametrosSP = pars });

        return _listaDatos;
    }

    public static List<JALRATO.DatosReportes> lstTablasCxC()
    {
        // Cleared first, so the result holds only the receivables sources.
        _listaDatos.Clear();

        _listaDatos.Add(new JALRATO.DatosReportes
        {
            NombreTabla = "CLIENTES ACTIVOS",
            Tipo = "SQL",
            SQL = "SELECT Codigo " +
                    "  FROM clientes " +
                    "  WHERE Suspendido = 0 " +
                    " ORDER BY Codigo"
        });

        string cliIni = string.Empty;
        string cliFin = string.Empty;
        DateTime fechaIni = DateTime.Now;
        DateTime fechaFin = DateTime.Now;

        int diasBloque = 30;
        int diasInicio = 30;
        //Para estados de cuenta
        pars = new List<JALRATO.ParamReportes>();
        xBasic.AsignaParamsReportes("@p_FechaIni", fechaIni, pars);
        xBasic.AsignaParamsReportes("@p_FechaFin", fechaFin, pars);
        xBasic.AsignaParamsReportes("@p_CliIni", cliIni, pars);
        xBasic.AsignaParamsReportes("@p_CliFin", cliFin, pars);
        _listaDatos.Add(new JALRATO.DatosReportes { NombreTabla = "ESTADO CUENTA", Tipo = "SP", SQL = "GetEdoCtaCXC", ParametrosSP = pars });

        //Para antigüedad saldos
        pars = new List<JALRATO.ParamReportes>();
        xBasic.AsignaParamsReportes("@p_CliIni", cliIni, pars);
        xBasic.AsignaParamsReportes("@p_CliFin", cliFin, pars);
        xBasic.AsignaParamsReportes("@p_DiasBloque", diasBloque, pars);
        xBasic.AsignaParamsReportes("@p_DiasInicio", diasInicio, pars);
        _listaDatos.Add(new JALRATO.DatosReportes { NombreTabla = "ANTIGUEDAD SALDOS", Tipo = "SP", SQL = "GetAntiguedadCXC", ParametrosSP = pars });

        //Para los saldos
        pars = new List<JALRATO.ParamReportes>();
        // Balances take a single date, @p_Fecha, which receives the same default as fechaIni.
        xBasic.AsignaParamsReportes("@p_Fecha", fechaIni, pars);
        xBasic.AsignaParamsReportes("@p_CliIni", cliIni, pars);
        xBasic.AsignaParamsReportes("@p_CliFin", cliFin, pars);
        _listaDatos.Add(new JALRATO.DatosReportes { NombreTabla = "SALDOS POR CLIENTE", Tipo = "SP", SQL = "GetSaldosXCliente", ParametrosSP = pars });

        //Para los movimientos
        pars = new List<JALRATO.ParamReportes>();
        // Movements take only the date range, with no client bounds.
        xBasic.AsignaParamsReportes("@p_FechaIni", fechaIni, pars);
        xBasic.AsignaParamsReportes("@p_FechaFin", fechaFin, pars);
        _listaDatos.Add(new JALRATO.DatosReportes { NombreTabla = "MOVIMIENTOS CXC", Tipo = "SP", SQL = "GetMovimientosCXC", ParametrosSP = pars });

        return _listaDatos;
    }

    /// <summary>
    /// Sales offer no sources: the shared list is returned empty.
    /// </summary>
    public static List<JALRATO.DatosReportes> lstTablasVentas()
    {
        // Since the returned list is the shared one, clearing it here also empties any list a
        // caller got earlier from another method.
        _listaDatos.Clear();
        return _listaDatos;
    }

    /// <summary>
    /// Returns the bank sources: account codes in code order and the bank journal from
    /// GetDiarioBancos over a date and account range.
    /// </summary>
    public static List<JALRATO.DatosReportes> lstTablasBancos()
    {
        // Cleared first, so the result holds only the bank sources.
        _listaDatos.Clear();

        // Same NombreTabla as the catalog entry in lstTablasCatalogos, but only the Codigo column
        // is returned here.
        _listaDatos.Add(new JALRATO.DatosReportes
        {
            NombreTabla = "CUENTAS BANCARIAS",
            Tipo = "SQL",
            SQL = "SELECT Codigo " +
                    "  FROM cuentasbancarias " +
                    " ORDER BY Codigo"
        });

        string ctaIni = string.Empty;
        string ctaFin = string.Empty;
        DateTime fechaIni = DateTime.Now;
        DateTime fechaFin = DateTime.Now;

        // Account bounds @p_CtaIni and @p_CtaFin default to empty strings, and both dates default
        // to the current time.
        pars = new List<JALRATO.ParamReportes>();
        xBasic.AsignaParamsReportes("@p_FechaIni", fechaIni, pars);
        xBasic.AsignaParamsReportes("@p_FechaFin", fechaFin, pars);
        xBasic.AsignaParamsReportes("@p_CtaIni", ctaIni, pars);
        xBasic.AsignaParamsReportes("@p_CtaFin", ctaFin, pars);
        _listaDatos.Add(new JALRATO.DatosReportes { NombreTabla = "DIARIO BANCOS", Tipo = "SP", SQL = "GetDiarioBancos", ParametrosSP = pars });

        return _listaDatos;
    }
}
