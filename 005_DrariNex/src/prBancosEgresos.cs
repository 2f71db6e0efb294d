/*
 * Saves a bank withdrawal and, depending on two flags, the supplier-side records tied to it.
 * guardaDatos runs the private steps in a fixed order. When EsAnticipo is set, a supplier invoice
 * is created through a prFacCxP so that its id can go out with the bank header. The header is then
 * written through ActualizaEgresos, which on insert hands back the bank id and internal folio, and
 * the exchange-rate rows follow, keyed by that id. When EsPagoProv is set, each entry of LstPagos
 * then gets a supplier-invoice movement and a bank detail row; the movement comes first because
 * its new id is copied into the entry the detail row sends.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using Dbase;
using DevExpress.XtraGrid.Views.Grid;
using System.ComponentModel;

public class prBancosEgresos
{
    /// <summary>
    /// Database object that every stored-procedure call here runs through; it is also handed to the
    /// prFacCxP and prMovsFacCxP helpers, so it must be set before guardaDatos.
    /// </summary>
    private Dbase.DefineBase _dBEgresos;
    /// <summary>
    /// Passed unchanged to every procedure and helper; the value 1 also makes guardaEncabezado read
    /// back the new id and folio and makes guardaMovsCXP copy new movement ids into LstPagos.
    /// </summary>
    private int _tipoMovimiento;
    /// <summary>
    /// Sent as p_IdBanco to the header procedure and, after an insert, replaced by the id it
    /// returns, which the rate rows and detail rows then carry.
    /// </summary>
    private int _idBancos;
    private int _idFolio;
    /// <summary>
    /// After an insert, replaced by the folio the header procedure returns whenever that value's
    /// text is not empty.
    /// </summary>
    private string _folioInterno = string.Empty;
    private int _idCuentaBancaria;
    private string _estado = string.Empty;
    private DateTime _fecha;
    private int _tipoReferencia;
    private string _referencia = string.Empty;
    private int _idTipoGasto;
    private int _idProveedor;
    private string _concepto = string.Empty;
    private string _beneficiario = string.Empty;
    private int _signo;
    private string _monedaBanco = string.Empty;
    private string _moneda = string.Empty;
    /// <summary>
    /// Both rates are overwritten from LstTiposCambio at the start of guardaEncabezado, so values
    /// set earlier through TipoCambio and TipoCambioMXN are not what the header sends.
    /// </summary>
    private decimal _tipoCambio;
    private decimal _tipoCambioMXN;
    private decimal _importeMoneda;
    private decimal _totalMoneda;
    private string _motivoCancelacion = string.Empty;
    private string _origen = string.Empty;
    private bool _esAnticipo;
    /// <summary>
    /// Filled by guardaFacCxP for an advance and sent with the header as p_IdFacCxP.
    /// </summary>
    private int _idFacCXP;
    private bool _esPagoProv;
    /// <summary>
    /// Rates entered for this withdrawal: the first one or two set the header rates, each one is
    /// saved as a rate row, and matching currency pairs override the rates used for each payment
    /// movement.
    /// </summary>
    private List<csTipoCambio> _lstTiposCambio = new List<csTipoCambio>();
    /// <summary>
    /// One entry per supplier invoice being paid; read only when EsPagoProv is set, and on insert
    /// its IdMovFacCxP values are filled in by guardaMovsCXP.
    /// </summary>
    private BindingList<csPagoFactura> _lstPagos = new BindingList<csPagoFactura>();
    private GridView _partidas = new GridView();
    private prFacCxP cxp = new prFacCxP();

    public Dbase.DefineBase DBEgresos
    {
        get { return _dBEgresos; }
        set { _dBEgresos = value; }
    }

    public int TipoMovimiento
    {
        get { return _tipoMovimiento; }
        set { _tipoMovimiento = value; }
    }

    public int IdBancos
    {
        get { return _idBancos; }
        set { _idBancos = value; }
    }

    public int IdFolio
    {
        get { return _idFolio; }
        set { _idFolio = value; }
    }

    public string FolioInterno
    {
        get { return _folioInterno; }
        set { _folioInterno = value; }
    }

    public int IdCuentaBancaria
    {
        get { return _idCuentaBancaria; }
        set { _idCuentaBancaria = value; }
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

    public int TipoReferencia
    {
        get { return _tipoReferencia; }
        set { _tipoReferencia = value; }
    }

    public string Referencia
    {
        get { return _referencia; }
        set { _referencia = value; }
    }

    public int IdTipoGasto
    {
        get { return _idTipoGasto; }
        set { _idTipoGasto = value; }
    }

    public int IdProveedor
    {
        get { return _idProveedor; }
        set { _idProveedor = value; }
    }

    public string Concepto
    {
        get { return _concepto; }
        set { _concepto = value; }
    }

    public string Beneficiario
    {
        get { return _beneficiario; }
        set { _beneficiario = value; }
    }

    public int Signo
    {
        get { return _signo; }
        set { _signo = value; }
    }

    public string MonedaBanco
    {
        get { return _monedaBanco; }
        set { _monedaBanco = value; }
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

    public decimal ImporteMoneda
    {
        get { return _importeMoneda; }
        set { _importeMoneda = value; }
    }

    public decimal TotalMoneda
    {
        get { return _totalMoneda; }
        set { _totalMoneda = value; }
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

    public bool EsAnticipo
    {
        get { return _esAnticipo; }
        set { _esAnticipo = value; }
    }

    public int IdFacCXP
    {
        get { return _idFacCXP; }
        set { _idFacCXP = value; }
    }

    public bool EsPagoProv
    {
        get { return _esPagoProv; }
        set { _esPagoProv = value; }
    }

    public GridView Partidas
    {
        get { return _partidas; }
        set { _partidas = value; }
    }

    public List<csTipoCambio> LstTiposCambio
    {
        get { return _lstTiposCambio; }
        set { _lstTiposCambio = value; }
    }

    public BindingList<csPagoFactura> LstPagos
    {
        get { return _lstPagos; }
        set { _lstPagos = value; }
    }

    /// <summary>
    /// Records an advance as a supplier invoice for the full ImporteMoneda. There are no discount,
    /// tax or withholding amounts, so subtotal and total both equal importe. The id it returns is
    /// stored in IdFacCXP so that guardaEncabezado can link the bank record to it.
    /// </summary>
    private void guardaFacCxP()
    {
        try
        {
            cxp.DBFacCxP = DBEgresos;
            cxp.TipoMovimiento = TipoMovimiento;
            // The current IdFacCXP is passed in, and the helper's IdFacCxP is read back into it
            // after GuardaDatos at the end.
            cxp.IdFacCxP = IdFacCXP;
            cxp.Estado = Estado;
            cxp.Fecha = Fecha;
            cxp.IdProveedor = IdProveedor;
            // The withdrawal's Referencia becomes the invoice number of the advance.
            cxp.Factura = Referencia;
            cxp.Moneda = Moneda;
            cxp.Signo = Signo;
            cxp.ImporteMoneda = ImporteMoneda;
            cxp.DescuentoMoneda = 0;
            cxp.SubtotalMoneda = ImporteMoneda;
            cxp.IEPSMoneda = 0;
            cxp.IVAMoneda = 0;
            cxp.RetISRMoneda = 0;
            cxp.RetIVAMoneda = 0;
            cxp.TotalMoneda = ImporteMoneda;
            cxp.Concepto = Concepto;
            cxp.MotivoCancelacion = MotivoCancelacion;
            cxp.Origen = Origen;
            cxp.LstTiposCambio = _lstTiposCambio;

            cxp.GuardaDatos();

            IdFacCXP = cxp.IdFacCxP;
        }
        catch (Exception e)
        {
            // Rethrowing as a new Exception keeps only the message; the original exception type
            // and stack trace are not carried.
            throw new Exception(e.Message);
        }
    }

    /// <summary>
    /// Writes the withdrawal header through ActualizaEgresos, sending import and total in the
    /// document currency, the bank account currency and MXN, plus the total spelled out in words
    /// for each.
    /// </summary>
    private void guardaEncabezado()
    {
        decimal importeBanco = 0;
        decimal importeMXN = 0;

        // With one entry, e.g. 17.50, TipoCambio and TipoCambioMXN both become 17.50; with two,
        // e.g. 1.08 and 17.50, TipoCambio is 1.08 and TipoCambioMXN is 17.50, and any later
        // entries are not read here.
        if (LstTiposCambio.Count == 1)
        {
            _tipoCambio = LstTiposCambio[0].TipoCambio;
            _tipoCambioMXN = LstTiposCambio[0].TipoCambio;
        }
        else
        {
            _tipoCambio = LstTiposCambio[0].TipoCambio;
            _tipoCambioMXN = LstTiposCambio[1].TipoCambio;
        }

        // The total is converted before the try block only so that the three texts below can spell
        // it out in each currency.
        xBasic.MultiMoneda(TotalMoneda, Moneda, MonedaBanco, TipoCambio, TipoCambioMXN, out importeBanco, out importeMXN);
        string totalMonedaLetras = xBasic.totalesALetra(TotalMoneda, Moneda);
        string totalBancoLetras  = xBasic.totalesALetra(importeBanco, MonedaBanco);
        string totalMXNLetras    = xBasic.totalesALetra(importeMXN, "MXN");

        try
        {
            List<SqlParameter> lstParams = new List<SqlParameter>();
            xBasic.AsignaParams("p_TipoMov", TipoMovimiento, "Input", lstParams);
            xBasic.AsignaParams("p_IdFolio", IdFolio, "Input", lstParams);
            xBasic.AsignaParams("p_FolioInterno", FolioInterno, "Input", lstParams);
            xBasic.AsignaParams("p_IdCuentaBancaria", IdCuentaBancaria, "Input", lstParams);
            xBasic.AsignaParams("p_Estado", Estado, "Input", lstParams);
            // The date is sent as yyyy-MM-dd text, so the time of day is dropped.
            xBasic.AsignaParams("p_Fecha", Fecha.ToString("yyyy-MM-dd"), "Input", lstParams);
            xBasic.AsignaParams("p_TipoReferencia", TipoReferencia, "Input", lstParams);
            xBasic.AsignaParams("p_Referencia", Referencia, "Input", lstParams);
            xBasic.AsignaParams("p_IdTipoGasto", IdTipoGasto, "Input", lstParams);
            xBasic.AsignaParams("p_IdProveedor", IdProveedor, "Input", lstParams);
            xBasic.AsignaParams("p_Concepto", Concepto, "Input", lstParams);
            xBasic.AsignaParams("p_Beneficiario", Beneficiario, "Input", lstParams);
            xBasic.AsignaParams("p_Signo", Signo, "Input", lstParams);
            xBasic.AsignaParams("p_Moneda", Moneda, "Input", lstParams);
            xBasic.AsignaParams("p_TipoCambio", TipoCambio, "Input", lstParams);
            xBasic.AsignaParams("p_MonedaCuentaBancaria", MonedaBanco, "Input", lstParams);
            xBasic.AsignaParams("p_TipoCambioMXN", TipoCambioMXN, "Input", lstParams);
            // MultiMoneda runs once for the import and once for the total, reusing importeBanco
            // and importeMXN; each pair is added as parameters before the next call overwrites it.
            xBasic.MultiMoneda(ImporteMoneda, Moneda, MonedaBanco, TipoCambio, TipoCambioMXN, out importeBanco, out importeMXN);
            xBasic.AsignaParams("p_ImporteMoneda", ImporteMoneda, "Input", lstParams);
            xBasic.AsignaParams("p_ImporteCuentaBancaria", importeBanco, "Input", lstParams);
            xBasic.AsignaParams("p_ImportePesos", importeMXN, "Input", lstParams);
            xBasic.MultiMoneda(TotalMoneda, Moneda, MonedaBanco, TipoCambio, TipoCambioMXN, out importeBanco, out importeMXN);
            xBasic.AsignaParams("p_TotalMoneda", TotalMoneda, "Input", lstParams);
            xBasic.AsignaParams("p_TotalCuentaBancaria", importeBanco, "Input", lstParams);
            xBasic.AsignaParams("p_TotalPesos", importeMXN, "Input", lstParams);
            // These Letras parameters carry the words computed from the totals above the try
            // block, not from ImporteMoneda.
            xBasic.AsignaParams("p_ImporteMonedaLetras", totalMonedaLetras, "Input", lstParams);
            xBasic.AsignaParams("p_ImporteCuentaBancariaLetras", totalBancoLetras, "Input", lstParams);
            xBasic.AsignaParams("p_ImportePesosLetras", totalMXNLetras, "Input", lstParams);
            xBasic.AsignaParams("p_MotivoCancelacion", MotivoCancelacion.ToUpper(), "Input", lstParams);
            xBasic.AsignaParams("p_Origen", Origen, "Input", lstParams);
            xBasic.AsignaParams("p_IdFacCxP", IdFacCXP, "Input", lstParams);
            xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", lstParams);
            xBasic.AsignaParams("p_IdBanco", IdBancos, "Input", lstParams);
            // The two output parameters are read back by position from the end of the list, so
            // they must stay the last two added and in this order; they start from the current id
            // and folio.
            xBasic.AsignaParams("p_LastIdBanco", IdBancos, "Output", lstParams);
            xBasic.AsignaParams("p_LastFolioBanco", FolioInterno, "Output", lstParams);

            DBEgresos.ComandosDB.Ejecuta("SP", "ActualizaEgresos", lstParams.ToArray(), false);

            // Only an insert takes the returned values: a zero id or a folio whose text is empty
            // leaves the current IdBancos or FolioInterno in place.
            if (TipoMovimiento == 1)
            {
                if (Convert.ToInt32(lstParams[lstParams.Count - 2].Value) != 0)
                {
                    IdBancos = Convert.ToInt32(lstParams[lstParams.Count - 2].Value);
                }

                if (lstParams[lstParams.Count - 1].Value.ToString() != string.Empty)
                {
                    FolioInterno = lstParams[lstParams.Count - 1].Value.ToString();
                }
            }
        }
        catch (Exception e)
        {
            throw new Exception(e.Message);
        }
    }

    /// <summary>
    /// Saves each entry of LstTiposCambio as a rate row under IdBancos, one
    /// ActualizaPartTipoCambioBancos call per entry, and makes no calls for an empty list. It runs
    /// after guardaEncabezado so that on an insert IdBancos already holds the returned header id.
    /// </summary>
    private void guardaTiposCambio()
    {
        List<SqlParameter> lstParams = new List<SqlParameter>();

        foreach (csTipoCambio tipoCambio in LstTiposCambio)
        {
            try
            {
                // One parameter list is shared across iterations and cleared each time, so each
                // call carries only this entry's parameters.
                lstParams.Clear();

                xBasic.AsignaParams("p_TipoMov", TipoMovimiento, "Input", lstParams);
                xBasic.AsignaParams("p_IdBanco", IdBancos, "Input", lstParams);
                xBasic.AsignaParams("p_DeMoneda", tipoCambio.DeMoneda, "Input", lstParams);
                xBasic.AsignaParams("p_AMoneda", tipoCambio.AMoneda, "Input", lstParams);
                xBasic.AsignaParams("p_TipoCambio", tipoCambio.TipoCambio, "Input", lstParams);
                xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", lstParams);
                xBasic.AsignaParams("p_IdPartTipoCambioBanco", tipoCambio.IdDocumento, "Input", lstParams);

                DBEgresos.ComandosDB.Ejecuta("SP", "ActualizaPartTipoCambioBancos",  lstParams.ToArray(), false);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
    }
    /// <summary>
    /// Saves one supplier-invoice movement per payment through a new prMovsFacCxP for each. Each is
    /// booked for the paid amount only, with discount and all taxes at zero and origin PAGOPROV.
    /// </summary>
    private void guardaMovsCXP()
    {
        if (LstPagos.Count > 0)
        {
            for (int i = 0; i < LstPagos.Count; i++)
            {
                try
                {
                    prMovsFacCxP movsFacCxP = new prMovsFacCxP();

                    movsFacCxP.DBMovsFacCxP    = DBEgresos;
                    movsFacCxP.TipoMovimiento  = TipoMovimiento;
                    movsFacCxP.IdMovFacCxP     = LstPagos[i].IdMovFacCxP;
                    movsFacCxP.IdFacCxP        = LstPagos[i].IdFacCxP;
                    movsFacCxP.Estado          = Estado;
                    // The withdrawal supplies the document folio (Referencia), date, concept,
                    // currency and sign, while the document currency is the paid invoice's.
                    movsFacCxP.FolioDocumento  = Referencia;
                    movsFacCxP.MonedaDocumento = LstPagos[i].MonedaFactura;
                    movsFacCxP.Fecha           = Fecha;
                    movsFacCxP.Concepto        = Concepto;
                    movsFacCxP.Moneda          = Moneda;
                    movsFacCxP.Signo           = Signo;
                    // Example: a payment of 500.00 sends 500.00 as import, subtotal and total.
                    movsFacCxP.ImporteMoneda   = LstPagos[i].PagoMoneda;
                    movsFacCxP.DescuentoMoneda = 0;
                    movsFacCxP.SubtotalMoneda  = LstPagos[i].PagoMoneda;
                    movsFacCxP.IEPSMoneda      = 0;
                    movsFacCxP.IVAMoneda       = 0;
                    movsFacCxP.RetISRMoneda    = 0;
                    movsFacCxP.RetIVAMoneda    = 0;
                    movsFacCxP.TotalMoneda     = LstPagos[i].PagoMoneda;
                    movsFacCxP.MotivoCancelacion = _motivoCancelacion.ToUpper();
                    movsFacCxP.Origen          = "PAGOPROV";

                    if (TipoMovimiento != 1)
                    {
                        movsFacCxP.IdMovFacCxP = LstPagos[i].IdMovFacCxP;
                    }
                    
                    // CargaMonedas supplies the rate list from the withdrawal currency to the
                    // invoice currency; the loops below overwrite its rates with ones already
                    // entered for the withdrawal.
                    movsFacCxP.LstTiposCambio = xBasic.CargaMonedas(Moneda, LstPagos[i].MonedaFactura);

                    //Busco si la moneda de la factura está en los tipos de cambio del catálogo de bancos (en lugar de pedirsela al usr)
                    foreach (csTipoCambio tipoCambio in LstTiposCambio)
                    {
                        foreach (csTipoCambio tipoCambio2 in movsFacCxP.LstTiposCambio)
                        {
                            // A rate is copied only when both DeMoneda and AMoneda match; pairs
                            // with no match keep the rate CargaMonedas gave them.
                            if (tipoCambio.AMoneda == tipoCambio2.AMoneda && tipoCambio.DeMoneda == tipoCambio2.DeMoneda)
                            {
                                tipoCambio2.TipoCambio = tipoCambio.TipoCambio;
                            }
                        }
                    }

                    movsFacCxP.GuardaDatos();

                    // On insert the movement's new id goes into the payment entry, which
                    // guardaPartidas then sends as p_IdMovFacCxP, so this method must run before
                    // it.
                    if (TipoMovimiento == 1)
                    {
                        LstPagos[i].IdMovFacCxP = movsFacCxP.IdMovFacCxP;
                    }
                }
                catch (Exception e)
                {
                    throw new Exception(e.Message);
                }
            }
        }
    }

    /// <summary>
    /// Writes one bank detail row per payment through ActualizaPartBancosEgresos, linking the
    /// header id, the invoice id and the movement id. Invoice figures, rates and paid amounts come
    /// from each entry; only Signo comes from the header.
    /// </summary>
    private void guardaPartidas()
    {
        List<SqlParameter> lstParams = new List<SqlParameter>();

        foreach (csPagoFactura pagoFactura in LstPagos)
        {
            try
            {
                lstParams.Clear();

                xBasic.AsignaParams("p_TipoMov", TipoMovimiento, "Input", lstParams);
                xBasic.AsignaParams("p_IdBanco", IdBancos, "Input", lstParams);
                xBasic.AsignaParams("p_FolioFactura", pagoFactura.FolioFactura, "Input", lstParams);
                xBasic.AsignaParams("p_FechaFactura", pagoFactura.FechaFactura.ToString("yyyy-MM-dd"), "Input", lstParams);
                xBasic.AsignaParams("p_TotalFactura", pagoFactura.TotalFactura, "Input", lstParams);
                xBasic.AsignaParams("p_SaldoFactura", pagoFactura.SaldoFactura, "Input", lstParams);
                xBasic.AsignaParams("p_MonedaFactura", pagoFactura.MonedaFactura, "Input", lstParams);
                xBasic.AsignaParams("p_MonedaPago", pagoFactura.MonedaPago, "Input", lstParams);
                xBasic.AsignaParams("p_TipoCambio", pagoFactura.TipoCambio, "Input", lstParams);
                xBasic.AsignaParams("p_TipoCambioMXN", pagoFactura.TipoCambioMXN, "Input", lstParams);
                xBasic.AsignaParams("p_Signo", Signo, "Input", lstParams);
                xBasic.AsignaParams("p_PagoMoneda", pagoFactura.PagoMoneda, "Input", lstParams);
                xBasic.AsignaParams("p_PagoFactura", pagoFactura.PagoFactura, "Input", lstParams);
                xBasic.AsignaParams("p_PagoPesos", pagoFactura.PagoMXN, "Input", lstParams);
                xBasic.AsignaParams("p_IdFacCxP", pagoFactura.IdFacCxP, "Input", lstParams);
                xBasic.AsignaParams("p_IdMovFacCxP", pagoFactura.IdMovFacCxP, "Input", lstParams);
                xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", lstParams);
                xBasic.AsignaParams("p_IdPartBancoEgreso", pagoFactura.IdPartDocumento, "Input", lstParams);

                DBEgresos.ComandosDB.Ejecuta("SP", "ActualizaPartBancosEgresos", lstParams.ToArray(), false);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
    }

    public void guardaDatos()
    {
        try
        {
            // EsAnticipo and EsPagoProv are checked independently, so both can apply to one save;
            // with neither set, only the header and rate rows are written.
            if (EsAnticipo)
            {
                guardaFacCxP();
            }
            guardaEncabezado();
            guardaTiposCambio();

            if (EsPagoProv)
            {
                guardaMovsCXP();
                guardaPartidas();
            }
        }
        catch (Exception e)
        {
            // The step methods rethrow without calling Error themselves, so a failure in any of
            // them reaches this call before the message is rethrown.
            DBEgresos.ComandosDB.Error(true);
            throw new Exception(e.Message);
        }
    }
}
