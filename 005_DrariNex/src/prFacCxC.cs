/*
 * Saves a customer invoice record in a single call to the ActualizaFacCXC stored procedure.
 * Callers set the properties and then call GuardaDatos. It first takes the exchange rates from
 * LstTiposCambio when that list has any, then sends each amount (import, discount, subtotal, each
 * tax, local taxes and total) as a document-currency value and a peso value. Both totals also go
 * out spelled in words. On an insert, the id returned by the procedure replaces IdFacCxC.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using Dbase;

public class prFacCxC
{
    /// <summary>
    /// Database object the procedure runs through; on failure Error(true) is called on it before
    /// rethrowing.
    /// </summary>
    private Dbase.DefineBase _dbFacCxC;
    private string _estado = string.Empty;
    private bool _esFactura;
    private int _tipoMovimiento;
    private int _idFacCxC;
    private int _idCliente;
    private int _signo;
    private DateTime _fecha;
    private string _factura = string.Empty;
    private string _moneda = string.Empty;
    /// <summary>
    /// Taken from LstTiposCambio when that list is not empty; otherwise the values set through
    /// TipoCambio and TipoCambioMXN are used as they are.
    /// </summary>
    private decimal _tipoCambio;
    private decimal _tipoCambioMXN;
    private decimal _importeMoneda;
    private decimal _descuentoMoneda;
    private decimal _subtotalMoneda;
    private decimal _IEPSMoneda;
    private decimal _IVAMoneda;
    private decimal _retISRMoneda;
    private decimal _retIVAMoneda;
    /// <summary>
    /// Retained and transferred local-tax amounts, converted and sent like the other taxes, next to
    /// TipoImpLocal, which goes out as text without conversion.
    /// </summary>
    private decimal _impLocalRetMoneda;
    private decimal _impLocalTrasMoneda;
    private decimal _totalMoneda;
    private string _concepto = string.Empty;
    private string _motivoCancelacion = string.Empty;
    private string _origen = string.Empty;
    private string _tipoImpLocal = string.Empty;
    /// <summary>
    /// Entry 0 supplies TipoCambio, and entry 1, when present, supplies TipoCambioMXN.
    /// </summary>
    List<csTipoCambio> _lstTiposCambio = new List<csTipoCambio>();

    public Dbase.DefineBase DBFacCxC
    {
        get { return _dbFacCxC; }
        set { _dbFacCxC = value; }
    }

    public int TipoMovimiento
    {
        get { return _tipoMovimiento; }
        set { _tipoMovimiento = value; }
    }

    /// <summary>
    /// Sent as p_IdFacCXC and as the starting value of the output id; replaced by the returned id
    /// after an insert.
    /// </summary>
    public int IdFacCxC
    {
        get { return _idFacCxC; }
        set { _idFacCxC = value; }
    }

    public string Estado
    {
        get { return _estado; }
        set { _estado = value; }
    }

    public DateTime Fecha
    {
        get { return _fecha; }
        set { _fecha = value; }
    }

    public int IdCliente
    {
        get { return _idCliente; }
        set { _idCliente = value; }
    }

    public string Factura
    {
        get { return _factura; }
        set { _factura = value; }
    }

    public string Moneda
    {
        get { return _moneda; }
        set { _moneda = value; }
    }

    public decimal TipoCambio
    {
        get { return _tipoCambio; }
        set { _tipoCambio = value; }
    }

    public decimal TipoCambioMXN
    {
        get { return _tipoCambioMXN; }
        set { _tipoCambioMXN = value; }
    }

    public int Signo
    {
        get { return _signo; }
        set { _signo = value; }
    }

    public decimal ImporteMoneda
    {
        get { return _importeMoneda; }
        set { _importeMoneda = value; }
    }

    public decimal DescuentoMoneda
    {
        get { return _descuentoMoneda; }
        set { _descuentoMoneda = value; }
    }

    public decimal SubtotalMoneda
    {
        get { return _subtotalMoneda; }
        set { _subtotalMoneda = value; }
    }

    public decimal IEPSMoneda
    {
        get { return _IEPSMoneda; }
        set { _IEPSMoneda = value; }
    }

    public decimal IVAMoneda
    {
        get { return _IVAMoneda; }
        set { _IVAMoneda = value; }
    }

    public decimal RetISRMoneda
    {
        get { return _retISRMoneda; }
        set { _retISRMoneda = value; }
    }

    public decimal RetIVAMoneda
    {
        get { return _retIVAMoneda; }
        set { _retIVAMoneda = value; }
    }

    public decimal TotalMoneda
    {
        get { return _totalMoneda; }
        set { _totalMoneda = value; }
    }

    public decimal ImpLocalRetMoneda
    {
        get { return _impLocalRetMoneda; }
        set { _impLocalRetMoneda = value; }
    }

    public decimal ImpLocalTrasMoneda
    {
        get { return _impLocalTrasMoneda; }
        set { _impLocalTrasMoneda = value; }
    }

    public string Concepto
    {
        get { return _concepto; }
        set { _concepto = value; }
    }

    public string MotivoCancelacion
    {
        get { return _motivoCancelacion; }
        set { _motivoCancelacion = value; }
    }

    public string Origen
    {
        get { return _origen; }
        set { _origen = value; }
    }

    public string TipoImpLocal
    {
        get { return _tipoImpLocal; }
        set { _tipoImpLocal = value; }
    }

    public bool EsFactura
    {
        get { return _esFactura; }
        set { _esFactura = value; }
    }

    public List<csTipoCambio> LstTiposCambio
    {
        get { return _lstTiposCambio; }
        set { _lstTiposCambio = value; }
    }


    /// <summary>
    /// Valores de parametro tipo de movimiento
    /// TipoMovimiento = 1 agrega una nueva factura
    /// TipoMovimiento = 2 modifica una factura
    /// </summary>
    public void GuardaDatos()
    {
        // An empty list leaves both rates as set through the properties. One entry, e.g. 17.50,
        // sets both to 17.50; two entries, e.g. 1.08 and 17.50, give TipoCambio 1.08 and
        // TipoCambioMXN 17.50.
        if (LstTiposCambio.Count > 0)
        {
            if (LstTiposCambio.Count == 1)
            {
                _tipoCambio    = LstTiposCambio[0].TipoCambio;
                TipoCambioMXN = LstTiposCambio[0].TipoCambio;
            }
            else
            {
                _tipoCambio   = LstTiposCambio[0].TipoCambio;
                TipoCambioMXN = LstTiposCambio[1].TipoCambio;
            }
        }

        string totalMonedaLetras = xBasic.totalesALetra(TotalMoneda, Moneda);
        // The peso text comes from plain multiplication, not from MultiMoneda: a TotalMoneda of
        // 100 at TipoCambio 17.50 is spelled out as 1750 MXN, and TipoCambioMXN plays no part.
        string totalPesosLetras = xBasic.totalesALetra(TotalMoneda * TipoCambio, "MXN");

        // Reused as out targets for every MultiMoneda call below; each pair is added to the list
        // before the next call overwrites it.
        decimal importeMoneda = 0;
        decimal importePesos  = 0;
        try
        {
            List<SqlParameter> lstParams = new List<SqlParameter>();
            xBasic.AsignaParams("p_TipoMov",         TipoMovimiento,           "Input", lstParams);
            xBasic.AsignaParams("p_Estado",          _estado,                  "Input", lstParams);
            // The date is sent as yyyy-MM-dd text, so the time of day is dropped.
            xBasic.AsignaParams("p_Fecha",           Fecha.ToString("yyyy-MM-dd"), "Input", lstParams);
            xBasic.AsignaParams("p_IdCliente",       IdCliente,                "Input", lstParams);
            xBasic.AsignaParams("p_Factura",         Factura,                  "Input", lstParams);
            xBasic.AsignaParams("p_Moneda",          Moneda,                   "Input", lstParams);
            xBasic.AsignaParams("p_TipoCambio",      TipoCambio,               "Input", lstParams);
            xBasic.AsignaParams("p_Signo",           Signo,                    "Input", lstParams);
            // Moneda is passed as both source and target currency; the first result is sent as the
            // Moneda parameter and the second as the Pesos parameter.
            xBasic.MultiMoneda(ImporteMoneda, Moneda, Moneda, TipoCambio, TipoCambioMXN, out importeMoneda, out importePesos);
            xBasic.AsignaParams("p_ImporteMoneda",   importeMoneda,             "Input", lstParams);
            xBasic.AsignaParams("p_ImportePesos",    importePesos,              "Input", lstParams);
            xBasic.MultiMoneda(DescuentoMoneda, Moneda, Moneda, TipoCambio, TipoCambioMXN, out importeMoneda, out importePesos);
            xBasic.AsignaParams("p_DescuentoMoneda", importeMoneda,             "Input", lstParams);
            xBasic.AsignaParams("p_DescuentoPesos",  importePesos,              "Input", lstParams);
            xBasic.MultiMoneda(SubtotalMoneda, Moneda, Moneda, TipoCambio, TipoCambioMXN, out importeMoneda, out importePesos);
            xBasic.AsignaParams("p_SubtotalMoneda",  importeMoneda,             "Input", lstParams);
            xBasic.AsignaParams("p_SubtotalPesos",   importePesos,              "Input", lstParams);
            xBasic.MultiMoneda(IEPSMoneda, Moneda, Moneda, TipoCambio, TipoCambioMXN, out importeMoneda, out importePesos);
            xBasic.AsignaParams("p_IEPSMoneda",      importeMoneda,             "Input", lstParams);
            xBasic.AsignaParams("p_IEPSPesos",       importePesos,              "Input", lstParams);
            xBasic.MultiMoneda(IVAMoneda, Moneda, Moneda, TipoCambio, TipoCambioMXN, out importeMoneda, out importePesos);
            xBasic.AsignaParams("p_IVAMoneda",       importeMoneda,             "Input", lstParams);
            xBasic.AsignaParams("p_IVAPesos",        importePesos,              "Input", lstParams);
            xBasic.MultiMoneda(RetISRMoneda, Moneda, Moneda, TipoCambio, TipoCambioMXN, out importeMoneda, out importePesos);
            xBasic.AsignaParams("p_RetencionISRMoneda", importeMoneda,          "Input", lstParams);
            xBasic.AsignaParams("p_RetencionISRPesos",  importePesos,           "Input", lstParams);
            xBasic.MultiMoneda(RetIVAMoneda, Moneda, Moneda, TipoCambio, TipoCambioMXN, out importeMoneda, out importePesos);
            xBasic.AsignaParams("p_RetencionIVAMoneda", importeMoneda,          "Input", lstParams);
            xBasic.AsignaParams("p_RetencionIVAPesos",  importePesos,           "Input", lstParams);
            xBasic.AsignaParams("p_TipoImpLocal",       TipoImpLocal,           "Input", lstParams);
            xBasic.MultiMoneda(ImpLocalRetMoneda, Moneda, Moneda, TipoCambio, TipoCambioMXN, out importeMoneda, out importePesos);
            xBasic.AsignaParams("p_ImpLocalRetMoneda",  importeMoneda,          "Input", lstParams);
            xBasic.AsignaParams("p_ImpLocalRetPesos",   importePesos,           "Input", lstParams);
            xBasic.MultiMoneda(ImpLocalTrasMoneda, Moneda, Moneda, TipoCambio, TipoCambioMXN, out importeMoneda, out importePesos);
            xBasic.AsignaParams("p_ImpLocalTrasMoneda", importeMoneda,          "Input", lstParams);
            xBasic.AsignaParams("p_ImpLocalTrasPesos",  importePesos,           "Input", lstParams);
            // TotalMoneda is converted as set by the caller; it is not summed here from the parts
            // above.
            xBasic.MultiMoneda(TotalMoneda, Moneda, Moneda, TipoCambio, TipoCambioMXN, out importeMoneda, out importePesos);
            xBasic.AsignaParams("p_TotalMoneda",        importeMoneda,          "Input", lstParams);
            xBasic.AsignaParams("p_TotalPesos",         importePesos,           "Input", lstParams);
            xBasic.AsignaParams("p_TotalMonedaLetras",  totalMonedaLetras,      "Input", lstParams);
            xBasic.AsignaParams("p_TotalPesosLetras",   totalPesosLetras,       "Input", lstParams);
            xBasic.AsignaParams("p_Concepto",           Concepto,               "Input", lstParams);
            // The cancellation reason is sent upper-cased.
            xBasic.AsignaParams("p_MotivoCancelacion",  MotivoCancelacion.ToUpper(), "Input", lstParams);
            xBasic.AsignaParams("p_Origen",             Origen,                 "Input", lstParams);
            xBasic.AsignaParams("p_EsFactura",          EsFactura,              "Input", lstParams);
            xBasic.AsignaParams("p_IdUsuario",          csGlobal.usuarioProg,   "Input", lstParams);
            xBasic.AsignaParams("p_IdFacCXC",           IdFacCxC,               "Input", lstParams);
            // The output id is the last parameter and is read back by position after the call, so
            // it must stay the last one added.
            xBasic.AsignaParams("p_LastIdFacCXC",       IdFacCxC,               "Output", lstParams);

            DBFacCxC.ComandosDB.Ejecuta("SP", "ActualizaFacCXC", lstParams.ToArray(), false);

            // Only an insert with a nonzero returned id changes IdFacCxC; any other TipoMovimiento
            // keeps the id it was given.
            if (TipoMovimiento == 1 && Convert.ToInt32(lstParams[lstParams.Count - 1].Value) != 0)
            {
                IdFacCxC = Convert.ToInt32(lstParams[lstParams.Count - 1].Value);
            }
        }
        catch (Exception e)
        {
            // Error(true) is called before the message is rethrown as a new Exception, which drops
            // the original type and stack trace.
            DBFacCxC.ComandosDB.Error(true);
            throw new Exception(e.Message);
        }
    }
}
