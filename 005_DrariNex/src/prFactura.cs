/*
 * Keeps an invoice header, its line items and its local taxes in memory, then writes them to the
 * database through two stored procedures. GuardaDatos first works out the header totals with
 * Totaliza, then saves the header through ActualizaFacturas, and then saves each line through
 * ActualizaPartFacturas unless EsGlobal is set. Each money figure goes through xBasic.MultiMoneda
 * and is sent twice, as a currency amount and as a pesos amount. When TipoMovimiento is 1, output
 * parameters write the new IdFactura, folio data and line ids back into the object, so the header
 * must be saved before the lines that use its IdFactura. On any failure, ComandosDB.Error(true) is
 * called and a new Exception is thrown that carries only the original message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using Dbase;

/// <summary>
/// Keeps data from the Facturas database object
/// </summary>
public class prFactura
{
    private string _folioInterno = string.Empty;
    /// <summary>
    /// Sent as the initial value of the output parameter p_LastFolio. It is overwritten from that
    /// output only when TipoMovimiento is 1 and the value is not null.
    /// </summary>
    private string _ultimoFolio = string.Empty;
    /// <summary>
    /// Filled from the output parameter p_Serie after a header save with TipoMovimiento 1;
    /// otherwise it stays an empty string.
    /// </summary>
    private string _serie = string.Empty;
    /// <summary>
    /// Filled from the output parameter p_Folio after a header save with TipoMovimiento 1;
    /// otherwise it stays an empty string.
    /// </summary>
    private string _folio = string.Empty;
    private string _estado = string.Empty;
    private string _moneda = string.Empty;
    private string _observaciones = string.Empty;
    private string _metodoPago = string.Empty;
    private string _formaPago = string.Empty;
    private string _condicionPago = string.Empty;
    private string _usoCFDI = string.Empty;
    private string _nombreXML = string.Empty;
    private string _tipoRelacion = string.Empty;
    private string _motivoCancelacion = string.Empty;
    private string _motivoCancelacionSAT = string.Empty;
    private string _sustitucion = string.Empty;
    /// <summary>
    /// Both save paths and every catch block dereference this object's ComandosDB, so it must be
    /// assigned before GuardaDatos or ActualizaComercioExt is called.
    /// </summary>
    private DefineBase _dBFactura;
    private int _idFactura;
    private int _idCotizacion;
    private int _idRemision;
    private int _IdInventarios;
    private int _idFacCxC;
    private int _idBancos;
    private int _idMovFacCxC;
    private int _idFolio;
    private int _idFacturaGlobal;
    private int _tipoMovimiento;
    private int _idCliente;
    private int _diasCredito;
    private int _idAddenda;
    private int _idInmueble;
    private int _idAlmacen;
    private bool _usaRetencion;
    private bool _contado;
    private bool _puntoVenta;
    private bool _esConversion;
    private bool _usaRelacionado;
    private bool _esGlobal;
    private bool _usaImpLocal;
    private bool _usaAddenda;
    private bool _esAnticipo;
    private bool _usaCartaPorte;
    private bool _usaIEDU;
    private bool _usaINE;
    /// <summary>
    /// Only the date part reaches the database, because the header formats this value as a yyyyMMdd
    /// string.
    /// </summary>
    private System.DateTime _fecha;
    private System.DateTime _fechaVencimiento;
    private decimal _tipoCambio;
    private decimal _descuento1;
    private decimal _descuento2;
    private decimal _descuento3;
    private decimal _descuento4;
    /// <summary>
    /// The FG fields are read only by Totaliza's EsGlobal branch; for any other invoice they are
    /// ignored.
    /// </summary>
    private decimal _importeFG;
    private decimal _descuentoFG;
    private decimal _subtotalFG;
    private decimal _IEPSFG;
    private decimal _IVAFG;
    private decimal _retISRFG;
    private decimal _retIVAFG;
    private decimal _totalFG;
    /// <summary>
    /// These totals are written only by Totaliza and read only by GuardarEncabezado, so the header
    /// always sends whatever the last Totaliza call left here.
    /// </summary>
    private decimal _totalImporte;
    private decimal _totalDescuento;
    private decimal _totalIEPS;
    private decimal _totalSubTotal;
    private decimal _totalIVA;
    private decimal _totalRetISR;
    private decimal _totalRetIVA;
    /// <summary>
    /// Totaliza's EsGlobal branch does not touch this field or the next one. On an object that has
    /// only been totalled as global, both are still zero when the header sends them.
    /// </summary>
    private decimal _totalImpLocalRet;
    private decimal _totalImpLocalTras;
    private decimal _granTotal;
    /// <summary>
    /// The setter can replace this whole list. Totaliza and GuardarPartidas read whichever list is
    /// current when they run.
    /// </summary>
    private BindingList<csArticulo> _lstArticulos = new BindingList<csArticulo>();
    private BindingList<csImpuestoLocal> _lstImpLocales = new BindingList<csImpuestoLocal>();
    private prInventarios inv = new prInventarios();
    private prFacV33 facV33 = new prFacV33();

    #region Propiedades

    /// <summary>
    /// Holds the database wrapper that both stored procedure calls go through.
    /// </summary>
    public DefineBase DBFactura
    {
        get { return _dBFactura; }
        set { _dBFactura = value; }
    }

    /// <summary>
    /// Sent to the header procedure and used as the parent key of every line. When TipoMovimiento
    /// is 1, it is replaced by the procedure's output unless that output is zero.
    /// </summary>
    public int IdFactura
    {
        get { return _idFactura; }
        set { _idFactura = value; }
    }

    public int IdCotizacion
    {
        get { return _idCotizacion; }
        set { _idCotizacion = value; }
    }

    public int IdRemision
    {
        get { return _idRemision; }
        set { _idRemision = value; }
    }

    public int IdInventarios
    {
        get { return _IdInventarios; }
        set { _IdInventarios = value; }
    }

    public int IdFacCxC
    {
        get { return _idFacCxC; }
        set { _idFacCxC = value; }
    }

    public int IdBancos
    {
        get { return _idBancos; }
        set { _idBancos = value; }
    }

    public int IdMovFacCxC
    {
        get { return _idMovFacCxC; }
        set { _idMovFacCxC = value; }
    }

    public int IdFacturaGlobal
    {
        get { return _idFacturaGlobal; }
        set { _idFacturaGlobal = value; }
    }

    public int IdFolio
    {
        get { return _idFolio; }
        set { _idFolio = value; }
    }

    /// <summary>
    /// Passed through to both procedures as p_TipoMov. The value 1 alone makes this class read back
    /// the procedures' outputs; for any other value the ids and folio fields stay as they were.
    /// </summary>
    public int TipoMovimiento
    {
        get { return _tipoMovimiento; }
        set { _tipoMovimiento = value; }
    }

    public int IdCliente
    {
        get { return _idCliente; }
        set { _idCliente = value; }
    }

    public int DiasCredito
    {
        get { return _diasCredito; }
        set { _diasCredito = value; }
    }

    public int IdAddenda
    {
        get { return _idAddenda; }
        set { _idAddenda = value; }
    }

    public int IdInmueble
    {
        get { return _idInmueble; }
        set { _idInmueble = value; }
    }

    public int IdAlmacen
    {
        get { return _idAlmacen; }
        set { _idAlmacen = value; }
    }

    public string FolioInterno
    {
        get { return _folioInterno; }
        set { _folioInterno = value; }
    }

    public string Estado
    {
        get { return _estado; }
        set { _estado = value; }
    }

    public string Moneda
    {
        get { return _moneda; }
        set { _moneda = value; }
    }

    public string FormaPago
    {
        get { return _formaPago; }
        set { _formaPago = value; }
    }

    public string MetodoPago
    {
        get { return _metodoPago; }
        set { _metodoPago = value; }
    }

    public string CondicionPago
    {
        get { return _condicionPago; }
        set { _condicionPago = value; }
    }

    public string UsoCFDI
    {
        get { return _usoCFDI; }
        set { _usoCFDI = value; }
    }

    public string MotivoCancelacion
    {
        get { return _motivoCancelacion; }
        set { _motivoCancelacion = value; }
    }

    public string MotivoCancelacionSAT
    {
        get { return _motivoCancelacionSAT; }
        set { _motivoCancelacionSAT = value; }
    }

    public string Sustitucion
    {
        get { return _sustitucion; }
        set { _sustitucion = value; }
    }

    public string Observaciones
    {
        get { return _observaciones; }
        set { _observaciones = value; }
    }

    public string NombreXML
    {
        get { return _nombreXML; }
        set { _nombreXML = value; }
    }

    public string TipoRelacion
    {
        get { return _tipoRelacion; }
        set { _tipoRelacion = value; }
    }

    public bool UsaRetencion
    {
        get { return _usaRetencion; }
        set { _usaRetencion = value; }
    }

    public bool Contado
    {
        get { return _contado; }
        set { _contado = value; }
    }

    public bool PuntoVenta
    {
        get { return _puntoVenta; }
        set { _puntoVenta = value; }
    }

    public bool EsConversion
    {
        get { return _esConversion; }
        set { _esConversion = value; }
    }

    public bool UsaRelacionado
    {
        get { return _usaRelacionado; }
        set { _usaRelacionado = value; }
    }

    /// <summary>
    /// Switches Totaliza to the FG figures, and makes GuardaDatos skip saving the lines.
    /// </summary>
    public bool EsGlobal
    {
        get { return _esGlobal; }
        set { _esGlobal = value; }
    }

    /// <summary>
    /// Sent to the header as p_UsaImpLocal. It also decides whether Totaliza reads LstImpLocales.
    /// </summary>
    public bool UsaImpLocal
    {
        get { return _usaImpLocal; }
        set { _usaImpLocal = value; }
    }

    public bool UsaAddenda
    {
        get { return _usaAddenda; }
        set { _usaAddenda = value; }
    }

    public bool EsAnticipo
    {
        get { return _esAnticipo; }
        set { _esAnticipo = value; }
    }

    public bool UsaCartaPorte
    {
        get { return _usaCartaPorte; }
        set { _usaCartaPorte = value; }
    }

    public bool UsaIEDU
    {
        get { return _usaIEDU; }
        set { _usaIEDU = value; }
    }

    public bool UsaINE
    {
        get { return _usaINE; }
        set { _usaINE = value; }
    }

    public System.DateTime Fecha
    {
        get { return _fecha; }
        set { _fecha = value; }
    }

    public System.DateTime FechaVencimiento
    {
        get { return _fechaVencimiento; }
        set { _fechaVencimiento = value; }
    }

    /// <summary>
    /// Used as both exchange-rate arguments in every MultiMoneda call, and also sent on its own as
    /// p_TipoCambio.
    /// </summary>
    public decimal TipoCambio
    {
        get { return _tipoCambio; }
        set { _tipoCambio = value; }
    }

    /// <summary>
    /// The four header discounts are sent as they are. Totaliza does not use them; it uses the
    /// per-line Descuento values instead.
    /// </summary>
    public decimal Descuento1
    {
        get { return _descuento1; }
        set { _descuento1 = value; }
    }

    public decimal Descuento2
    {
        get { return _descuento2; }
        set { _descuento2 = value; }
    }

    public decimal Descuento3
    {
        get { return _descuento3; }
        set { _descuento3 = value; }
    }

    public decimal Descuento4
    {
        get { return _descuento4; }
        set { _descuento4 = value; }
    }

    /// <summary>
    /// The FG properties are copied into the header totals by Totaliza only when EsGlobal is true.
    /// </summary>
    public decimal ImporteFG
    {
        get { return _importeFG; }
        set { _importeFG = value; }
    }

    public decimal DescuentoFG
    {
        get { return _descuentoFG; }
        set { _descuentoFG = value; }
    }

    public decimal SubtotalFG
    {
        get { return _subtotalFG; }
        set { _subtotalFG = value; }
    }

    public decimal IEPSFG
    {
        get { return _IEPSFG; }
        set { _IEPSFG = value; }
    }

    public decimal IVAFG
    {
        get { return _IVAFG; }
        set { _IVAFG = value; }
    }

    public decimal RetISRFG
    {
        get { return _retISRFG; }
        set { _retISRFG = value; }
    }

    public decimal RetIVAFG
    {
        get { return _retIVAFG; }
        set { _retIVAFG = value; }
    }

    public decimal TotalFG
    {
        get { return _totalFG; }
        set { _totalFG = value; }
    }

    /// <summary>
    /// GuardarPartidas may rewrite the IdDocumento of each element in this list, so the caller's
    /// objects change after a save.
    /// </summary>
    public BindingList<csArticulo> LstArticulos
    {
        get { return _lstArticulos; }
        set { _lstArticulos = value; }
    }

    public BindingList<csImpuestoLocal> LstImpLocales
    {
        get { return _lstImpLocales; }
        set { _lstImpLocales = value; }
    }

    #endregion

    #region Metodos

    /// <summary>
    /// Builds the header totals. A summary invoice (EsGlobal) copies the given FG figures and
    /// ignores the line items and local taxes; any other invoice adds every line item, then adds
    /// local transferred taxes and subtracts local withheld taxes from the grand total. The running
    /// fields are reset first, so calling this twice on the same object gives the same totals.
    /// </summary>
    private void Totaliza()
    {
        if (this.EsGlobal)
        {
            _totalImporte = this.ImporteFG;
            _totalDescuento = this.DescuentoFG;
            _totalSubTotal = this.SubtotalFG;
            _totalIEPS = this.IEPSFG;
            _totalIVA = this.IVAFG;
            _totalRetISR = this.RetISRFG;
            _totalRetIVA = this.RetIVAFG;
            // Only the grand total is rounded here, and with Math.Round's default half-to-even
            // rule: 100.125 becomes 100.12. The other FG figures are kept unrounded, and the
            // non-global grand total is never rounded.
            _granTotal = System.Math.Round(this.TotalFG, 2);
        }
        else
        {
            _totalImporte = 0;
            _totalDescuento = 0;
            _totalSubTotal = 0;
            _totalIEPS = 0;
            _totalIVA = 0;
            _totalRetISR = 0;
            _totalRetIVA = 0;
            _totalImpLocalTras = 0;
            _totalImpLocalRet = 0;
            _granTotal = 0;

            // Each total is a plain sum over the lines. For example, two lines with Total 116 and
            // 58 give a grand total of 174 before local taxes. An empty list leaves every total at
            // zero.
            foreach (csArticulo i in this.LstArticulos)
            {
                _totalImporte += i.Importe;
                _totalDescuento += i.Descuento;
                _totalSubTotal += i.SubTotal;
                _totalIEPS += i.IEPS;
                _totalIVA += i.IVA;
                _totalRetISR += i.RetISR;
                _totalRetIVA += i.RetIVA;
                _granTotal += i.Total;
            }

            // Local taxes count only when UsaImpLocal is set. With the flag off, the list is
            // ignored even if it has entries, and both local totals stay at zero.
            if (this.UsaImpLocal)
            {
                foreach (csImpuestoLocal iml in this.LstImpLocales)
                {
                    // The match is exact and case-sensitive. Any other Tipo, such as "Traslado",
                    // an empty string or null, is counted as withheld.
                    if (iml.Tipo == "TRASLADO")
                    {
                        _totalImpLocalTras += iml.ImporteMoneda;
                    }
                    else
                    {
                        // Example: a line grand total of 1000, one TRASLADO of 20 and one other
                        // entry of 50 give 1000 + 20 - 50 = 970.
                        _totalImpLocalRet += iml.ImporteMoneda;
                    }
                }
            }

            // This runs even when UsaImpLocal is off; both local totals are then zero and the
            // total does not change.
            _granTotal += _totalImpLocalTras - _totalImpLocalRet;

        }
    }

    /// <summary>
    /// Sends every header field and the converted totals to ActualizaFacturas in one call. For new
    /// records, it then reads the id and folio outputs back by their position at the end of the
    /// list. Totaliza must run first, or stale or zero totals are saved.
    /// </summary>
    private void GuardarEncabezado()
    {
        try
        {
            List<SqlParameter> lstPar = new List<SqlParameter>();
            decimal converttedMoneda = 0, converttedPesos = 0;

            // Moneda is passed as both currencies and TipoCambio as both rates. The two out values
            // are then used as the currency amount and the pesos amount.
            xBasic.MultiMoneda(_granTotal, this.Moneda, this.Moneda, TipoCambio, TipoCambio, out converttedMoneda,
                out converttedPesos);

            // The amount-in-words strings must be built now, from the grand-total conversion.
            // Every later MultiMoneda call overwrites converttedMoneda and converttedPesos.
            string totalEnLetrasMoneda = xBasic.totalesALetra(converttedMoneda, this.Moneda);
            // The pesos version is always written out with the fixed currency code "MXN", whatever
            // Moneda is.
            string totalEnLetrasPesos = xBasic.totalesALetra(converttedPesos, "MXN");

            xBasic.AsignaParams("p_TipoMov", this.TipoMovimiento, "Input", lstPar);

            xBasic.AsignaParams("p_FolioInterno", this.FolioInterno, "Input", lstPar);
            xBasic.AsignaParams("p_IdFolio", this.IdFolio, "Input", lstPar);
            xBasic.AsignaParams("p_Estado", this.Estado, "Input", lstPar);
            // Sent as a yyyyMMdd string rather than a date value, so the time of day is dropped.
            xBasic.AsignaParams("p_Fecha", this.Fecha.ToString("yyyyMMdd"), "Input", lstPar);
            xBasic.AsignaParams("p_UsaRetencion", this.UsaRetencion, "Input", lstPar);
            xBasic.AsignaParams("p_Contado", this.Contado, "Input", lstPar);
            xBasic.AsignaParams("p_IdCliente", this.IdCliente, "Input", lstPar);
            xBasic.AsignaParams("p_DiasCredito", this.DiasCredito, "Input", lstPar);
            xBasic.AsignaParams("p_FechaVencimiento", this.FechaVencimiento.ToString("yyyyMMdd"), "Input", lstPar);
            xBasic.AsignaParams("p_Moneda", this.Moneda, "Input", lstPar);
            xBasic.AsignaParams("p_TipoCambio", this.TipoCambio, "Input", lstPar);
            xBasic.AsignaParams("p_Descuento1", this.Descuento1, "Input", lstPar);
            xBasic.AsignaParams("p_Descuento2", this.Descuento2, "Input", lstPar);
            xBasic.AsignaParams("p_Descuento3", this.Descuento3, "Input", lstPar);
            xBasic.AsignaParams("p_Descuento4", this.Descuento4, "Input", lstPar);
            xBasic.AsignaParams("p_FormaPago", this.FormaPago, "Input", lstPar);
            xBasic.AsignaParams("p_MetodoPago", this.MetodoPago, "Input", lstPar);
            xBasic.AsignaParams("p_CondicionPago", this.CondicionPago, "Input", lstPar);
            xBasic.AsignaParams("p_UsoCFDI", this.UsoCFDI, "Input", lstPar);
            xBasic.AsignaParams("p_UsaRelacionado", this.UsaRelacionado, "Input", lstPar);
            xBasic.AsignaParams("p_TipoRelacion", this.TipoRelacion, "Input", lstPar);
            xBasic.AsignaParams("p_EsGlobal", this.EsGlobal, "Input", lstPar);
            xBasic.AsignaParams("p_EsAnticipo", this.EsAnticipo, "Input", lstPar);

            // The same two variables are reused for each total. Each pair of AsignaParams calls
            // must stay directly after its own MultiMoneda call, or it sends the previous total's
            // figures.
            xBasic.MultiMoneda(_totalImporte, Moneda, Moneda, TipoCambio, TipoCambio, out converttedMoneda,
                out converttedPesos);
            xBasic.AsignaParams("p_ImporteMoneda", converttedMoneda, "Input", lstPar);
            xBasic.AsignaParams("p_ImportePesos", converttedPesos, "Input", lstPar);

            xBasic.MultiMoneda(_totalDescuento, Moneda, Moneda, TipoCambio, TipoCambio, out converttedMoneda,
                out converttedPesos);
            xBasic.AsignaParams("p_DescuentoMoneda", converttedMoneda, "Input", lstPar);
            xBasic.AsignaParams("p_DescuentoPesos", converttedPesos, "Input", lstPar);

            xBasic.MultiMoneda(_totalIEPS, Moneda, Moneda, TipoCambio, TipoCambio, out converttedMoneda, out
                converttedPesos);
            xBasic.AsignaParams("p_IEPSMoneda", converttedMoneda, "Input", lstPar);
            xBasic.AsignaParams("p_IEPSPesos", converttedPesos, "Input", lstPar);

            xBasic.MultiMoneda(_totalSubTotal, Moneda, Moneda, TipoCambio, TipoCambio, out converttedMoneda,
                out converttedPesos);
            xBasic.AsignaParams("p_SubTotalMoneda", converttedMoneda, "Input", lstPar);
            xBasic.AsignaParams("p_SubTotalPesos", converttedPesos, "Input", lstPar);

            xBasic.MultiMoneda(_totalIVA, Moneda, Moneda, TipoCambio, TipoCambio, out converttedMoneda,
                out converttedPesos);
            xBasic.AsignaParams("p_IVAMoneda", converttedMoneda, "Input", lstPar);
            xBasic.AsignaParams("p_IVAPesos", converttedPesos, "Input", lstPar);

            xBasic.MultiMoneda(_totalRetISR, Moneda, Moneda, TipoCambio, TipoCambio, out converttedMoneda,
                out converttedPesos);
            xBasic.AsignaParams("p_RetISRMoneda", converttedMoneda, "Input", lstPar);
            xBasic.AsignaParams("p_RetISRPesos", converttedPesos, "Input", lstPar);

            xBasic.MultiMoneda(_totalRetIVA, Moneda, Moneda, TipoCambio, TipoCambio, out converttedMoneda,
                    out converttedPesos);
            xBasic.AsignaParams("p_RetIVAMoneda", converttedMoneda, "Input", lstPar);
            xBasic.AsignaParams("p_RetIVAPesos", converttedPesos, "Input", lstPar);

            xBasic.AsignaParams("p_UsaImpLocal", this.UsaImpLocal, "Input", lstPar);

            xBasic.MultiMoneda(_totalImpLocalRet, Moneda, Moneda, TipoCambio, TipoCambio, out converttedMoneda,
                out converttedPesos);
            xBasic.AsignaParams("p_ImpLocalRetMoneda", converttedMoneda, "Input", lstPar);
            xBasic.AsignaParams("p_ImpLocalRetPesos", converttedPesos, "Input", lstPar);

            xBasic.MultiMoneda(_totalImpLocalTras, Moneda, Moneda, TipoCambio, TipoCambio, out converttedMoneda,
                out converttedPesos);
            xBasic.AsignaParams("p_ImpLocalTrasMoneda", converttedMoneda, "Input", lstPar);
            xBasic.AsignaParams("p_ImpLocalTrasPesos", converttedPesos, "Input", lstPar);

            // The grand total is converted again because the conversions in between overwrote the
            // first result.
            xBasic.MultiMoneda(_granTotal, Moneda, Moneda, TipoCambio, TipoCambio, out converttedMoneda,
                out converttedPesos);
            xBasic.AsignaParams("p_TotalMoneda", converttedMoneda, "Input", lstPar);
            xBasic.AsignaParams("p_TotalPesos", converttedPesos, "Input", lstPar);
            xBasic.AsignaParams("p_TotalMonedaLetras", totalEnLetrasMoneda, "Input", lstPar);
            xBasic.AsignaParams("p_TotalPesosLetras", totalEnLetrasPesos, "Input", lstPar);

            xBasic.AsignaParams("p_MotivoCancelacion", this.MotivoCancelacion, "Input", lstPar);
            xBasic.AsignaParams("p_MotivoCancelacionSAT", this.MotivoCancelacionSAT, "Input", lstPar);
            xBasic.AsignaParams("p_Sustitucion", this.Sustitucion, "Input", lstPar);
            xBasic.AsignaParams("p_Observaciones", this.Observaciones, "Input", lstPar);
            xBasic.AsignaParams("p_IdCotizacion", this.IdCotizacion, "Input", lstPar);
            xBasic.AsignaParams("p_IdRemision", this.IdRemision, "Input", lstPar);
            xBasic.AsignaParams("p_IdInventarios", this.IdInventarios, "Input", lstPar);
            xBasic.AsignaParams("p_IdFacCxC", this.IdFacCxC, "Input", lstPar);
            xBasic.AsignaParams("p_IdBancos", this.IdBancos, "Input", lstPar);
            xBasic.AsignaParams("p_IdMovFacCxC", this.IdMovFacCxC, "Input", lstPar);
            xBasic.AsignaParams("p_IdFacturaGlobal", this.IdFacturaGlobal, "Input", lstPar);
            // The user id comes from shared program state, not from this object.
            xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", lstPar);
            xBasic.AsignaParams("p_IdFactura", this.IdFactura, "Input", lstPar);
            xBasic.AsignaParams("p_UsaAddenda", this.UsaAddenda, "Input", lstPar);
            xBasic.AsignaParams("p_IdAddenda", this.IdAddenda, "Input", lstPar);
            xBasic.AsignaParams("p_IdInmueble", this.IdInmueble, "Input", lstPar);
            xBasic.AsignaParams("p_IdAlmacen", this.IdAlmacen, "Input", lstPar);
            xBasic.AsignaParams("p_UsaCartaPorte", this.UsaCartaPorte, "Input", lstPar);
            xBasic.AsignaParams("p_UsaIEDU", this.UsaIEDU, "Input", lstPar);
            xBasic.AsignaParams("p_UsaINE", this.UsaINE, "Input", lstPar);
            // These four Output parameters must stay last and in this order. After execution they
            // are read back as Count-4, Count-3, Count-2 and Count-1, so adding a parameter after
            // them would shift every read. Their current values go in as the initial values.
            xBasic.AsignaParams("p_LastIdFactura", this.IdFactura, "Output", lstPar);
            xBasic.AsignaParams("p_LastFolio", _ultimoFolio, "Output", lstPar);
            xBasic.AsignaParams("p_Serie", this._serie, "Output", lstPar);
            xBasic.AsignaParams("p_Folio", this._folio, "Output", lstPar);

            this.DBFactura.ComandosDB.Ejecuta("SP", "ActualizaFacturas", lstPar.ToArray(), false);

            // Only TipoMovimiento 1 takes the generated id and folio data. Other movement types
            // send the same parameters but ignore the outputs.
            if (this.TipoMovimiento == 1)
            {
                // A zero output keeps the IdFactura already set, so an id assigned before the call
                // is not wiped.
                if (Convert.ToInt32(lstPar[lstPar.Count - 4].Value) != 0)
                {
                    this.IdFactura = Convert.ToInt32(lstPar[lstPar.Count - 4].Value);
                }

                // A database NULL comes back as DBNull.Value. That passes this null check, and its
                // ToString gives an empty string.
                if (lstPar[lstPar.Count - 3].Value != null)
                {
                    _ultimoFolio = lstPar[lstPar.Count - 3].Value.ToString();
                }

                if (lstPar[lstPar.Count - 2].Value != null)
                {
                    _serie = lstPar[lstPar.Count - 2].Value.ToString();
                }

                if (lstPar[lstPar.Count - 1].Value != null)
                {
                    _folio = lstPar[lstPar.Count - 1].Value.ToString();
                }
            }
        }
        catch (System.Exception error)
        {
            // Error(true) is called on the shared command object before the exception is rethrown
            // as a new Exception that holds only the message text.
            this.DBFactura.ComandosDB.Error(true);
            throw new System.Exception(error.Message);
        }
    }

    /// <summary>
    /// Saves each line in LstArticulos with its own call to ActualizaPartFacturas, using the
    /// current IdFactura as the parent key. An empty list makes no database call at all.
    /// </summary>
    private void GuardarPartidas()
    {
        if (this.LstArticulos.Count > 0)
        {
            try
            {
                decimal converttedMoneda = 0, converttedPesos = 0;

                List<SqlParameter> lstPar = new List<SqlParameter>();

                foreach (var part in this.LstArticulos)
                {
                    // The parameter list is reused across lines. Clearing it keeps each call to
                    // just this line's parameters, which also keeps the output at index Count-1.
                    lstPar.Clear();

                    xBasic.AsignaParams("p_TipoMov", this.TipoMovimiento, "Input", lstPar);


                    // On an insert, this must already hold the id that GuardarEncabezado read
                    // back. That is why GuardaDatos saves the header first.
                    xBasic.AsignaParams("p_IdFactura", this.IdFactura, "Input", lstPar);
                    xBasic.AsignaParams("p_IdArticulo", part.IdArticulo, "Input", lstPar);
                    xBasic.AsignaParams("p_Descripcion", part.Descripcion, "Input", lstPar);
                    xBasic.AsignaParams("p_UnidadMedida", part.UnidadMedida, "Input", lstPar);
                    xBasic.AsignaParams("p_Cantidad", part.Cantidad, "Input", lstPar);

                    xBasic.MultiMoneda(part.PrecioUnitario, Moneda, Moneda, TipoCambio, TipoCambio, out converttedMoneda,
                        out converttedPesos);
                    xBasic.AsignaParams("p_PrecioUnitarioMoneda", converttedMoneda, "Input", lstPar);
                    xBasic.AsignaParams("p_PrecioUnitarioPesos", converttedPesos, "Input", lstPar);

                    xBasic.MultiMoneda(part.Importe, Moneda, Moneda, TipoCambio, TipoCambio, out converttedMoneda,
                        out converttedPesos);
                    xBasic.AsignaParams("p_ImporteMoneda", converttedMoneda, "Input", lstPar);
                    xBasic.AsignaParams("p_ImportePesos", converttedPesos, "Input", lstPar);

                    xBasic.MultiMoneda(part.Descuento, Moneda, Moneda, TipoCambio, TipoCambio, out converttedMoneda,
                        out converttedPesos);
                    xBasic.AsignaParams("p_DescuentoMoneda", converttedMoneda, "Input", lstPar);
                    xBasic.AsignaParams("p_DescuentoPesos", converttedPesos, "Input", lstPar);

                    xBasic.MultiMoneda(part.SubTotal, Moneda, Moneda, TipoCambio, TipoCambio, out converttedMoneda,
                        out converttedPesos);
                    xBasic.AsignaParams("p_SubTotalMoneda", converttedMoneda, "Input", lstPar);
                    xBasic.AsignaParams("p_SubTotalPesos", converttedPesos, "Input", lstPar);

                    // The IEPS conversion happens before the flag and rate parameters are added,
                    // but its results are sent only as p_IEPSMoneda and p_IEPSPesos. The same
                    // pattern repeats for IVA, RetISR and RetIVA.
                    xBasic.MultiMoneda(part.IEPS, Moneda, Moneda, TipoCambio, TipoCambio, out converttedMoneda,
                        out converttedPesos);

                    xBasic.AsignaParams("p_UsaIEPS", part.UsaIEPS, "Input", lstPar);
                    xBasic.AsignaParams("p_TasaIEPS", part.TasaIEPS, "Input", lstPar);
                    xBasic.AsignaParams("p_IEPSMoneda", converttedMoneda, "Input", lstPar);
                    xBasic.AsignaParams("p_IEPSPesos", converttedPesos, "Input", lstPar);

                    xBasic.MultiMoneda(part.IVA, Moneda, Moneda, TipoCambio, TipoCambio, out converttedMoneda,
                        out converttedPesos);

                    xBasic.AsignaParams("p_ExentoIVA", part.ExentoIVA, "Input", lstPar);
                    xBasic.AsignaParams("p_TasaIVA", part.TasaIVA, "Input", lstPar);
                    xBasic.AsignaParams("p_IVAMoneda", converttedMoneda, "Input", lstPar);
                    xBasic.AsignaParams("p_IVAPesos", converttedPesos, "Input", lstPar);
                    xBasic.AsignaParams("p_UsaRetencion", part.UsaRetencion, "Input", lstPar);

                    xBasic.MultiMoneda(part.RetISR, Moneda, Moneda, TipoCambio, TipoCambio, out converttedMoneda,
                        out converttedPesos);

                    xBasic.AsignaParams("p_TasaRetISR", part.TasaRetISR, "Input", lstPar);
                    xBasic.AsignaParams("p_RetISRMoneda", converttedMoneda, "Input", lstPar);
                    xBasic.AsignaParams("p_RetISRPesos", converttedPesos, "Input", lstPar);

                    xBasic.MultiMoneda(part.RetIVA, Moneda, Moneda, TipoCambio, TipoCambio, out converttedMoneda,
                        out converttedPesos);
                    xBasic.AsignaParams("p_TasaRetIVA", part.TasaRetIVA, "Input", lstPar);
                    xBasic.AsignaParams("p_RetIVAMoneda", converttedMoneda, "Input", lstPar);
                    xBasic.AsignaParams("p_RetIVAPesos", converttedPesos, "Input", lstPar);

                    xBasic.MultiMoneda(part.Total, Moneda, Moneda, TipoCambio, TipoCambio, out converttedMoneda,
                        out converttedPesos);
                    xBasic.AsignaParams("p_TotalMoneda", converttedMoneda, "Input", lstPar);
                    xBasic.AsignaParams("p_TotalPesos", converttedPesos, "Input", lstPar);

                    xBasic.AsignaParams("p_AfectaInventarios", part.AfectaInventarios, "Input", lstPar);
                    xBasic.AsignaParams("p_IdPartInventario", part.IdPartInventario, "Input", lstPar);

                    xBasic.AsignaParams("p_UsaLotes", part.UsaLotes, "Input", lstPar);
                    xBasic.AsignaParams("p_Lote", part.Lote, "Input", lstPar);
                    xBasic.AsignaParams("p_UsaPedimentos", part.UsaPedimentos, "Input", lstPar);
                    xBasic.AsignaParams("p_Pedimento", part.Pedimento, "Input", lstPar);
                    xBasic.AsignaParams("p_Observaciones", part.Observaciones, "Input", lstPar);
                    xBasic.AsignaParams("p_CodigoSAT", part.CodigoSAT, "Input", lstPar);
                    xBasic.AsignaParams("p_UnidadSAT", part.UnidadSAT, "Input", lstPar);
                    xBasic.AsignaParams("p_ObjetoImp", part.ObjetoImp, "Input", lstPar);
                    xBasic.AsignaParams("p_IdPredio", part.IdPredio, "Input", lstPar);
                    xBasic.AsignaParams("p_Predial", part.Predial, "Input", lstPar);
                    xBasic.AsignaParams("p_DescripcionPredio", part.DescripcionPredio, "Input", lstPar);
                    xBasic.AsignaParams("p_UnidadMedidaAduana", part.UnidadMedidaAduana, "Input", lstPar);
                    xBasic.AsignaParams("p_FraccionArancelaria", part.FraccionArancelaria, "Input", lstPar);
                    xBasic.AsignaParams("p_CantidadAduana", part.CantidadAduana, "Input", lstPar);
                    xBasic.AsignaParams("p_PrecioUnitarioAduana", part.PrecioUnitarioAduana, "Input", lstPar);
                    xBasic.AsignaParams("p_ImporteAduana", part.ImporteAduana, "Input", lstPar);
                    xBasic.AsignaParams("p_PartidaDallavo", part.PartidaDallavo, "Input", lstPar);
                    xBasic.AsignaParams("p_NombreAlumno", part.NombreAlumno, "Input", lstPar);
                    xBasic.AsignaParams("p_CURPAlumno", part.CurpAlumno, "Input", lstPar);
                    xBasic.AsignaParams("p_NivelEducativoAlumno", part.NivelEducativoAlumno, "Input", lstPar);
                    xBasic.AsignaParams("p_MatriculaAlumno", part.MatriculaAlumno, "Input", lstPar);
                    xBasic.AsignaParams("p_GrupoAlumno", part.GrupoAlumno, "Input", lstPar);
                    xBasic.AsignaParams("p_RVOEAlumno", part.RVOEAlumno, "Input", lstPar);

                    xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", lstPar);
                    // IdDocumento is sent both as the line's input id and as the initial value of
                    // the output, which must stay the last parameter.
                    xBasic.AsignaParams("p_IdPartFactura", part.IdDocumento, "Input", lstPar);
                    xBasic.AsignaParams("p_LastIdPartFactura", part.IdDocumento, "Output", lstPar);

                    // There is one procedure call per line. If a later line fails, the lines
                    // before it have already been executed.
                    this.DBFactura.ComandosDB.Ejecuta("SP", "ActualizaPartFacturas", lstPar.ToArray(), false);

                    // With TipoMovimiento 1, each line object takes its generated id unless the
                    // output is zero.
                    if (this.TipoMovimiento == 1)
                    {
                        if (Convert.ToInt32(lstPar[lstPar.Count - 1].Value) != 0)
                        {
                            part.IdDocumento = Convert.ToInt32(lstPar[lstPar.Count - 1].Value);
                        }
                    }
                }
            }
            catch (System.Exception error)
            {
                this.DBFactura.ComandosDB.Error(true);
                throw new System.Exception(error.Message);
            }
        }
    }

    /// <summary>
    /// Public entry point for saving. The order Totaliza, then header, then lines is required: the
    /// header needs the totals, and the lines need the IdFactura the header may return. When a
    /// helper fails, Error(true) runs in that helper and again here, and the message is wrapped in
    /// a new Exception twice.
    /// </summary>
    public void GuardaDatos()
    {
        try 
        {
            this.Totaliza();
            this.GuardarEncabezado();

            // A global invoice saves only its header, because its figures come from the FG fields
            // and not from the lines.
            if (!this.EsGlobal)
            {
                this.GuardarPartidas();
            }
        }
        catch (System.Exception error)
        {
            this.DBFactura.ComandosDB.Error(true);
            throw new System.Exception(error.Message);
        }
    }

    /// <summary>
    /// Saves only the lines, with the current IdFactura and TipoMovimiento. Totaliza and the header
    /// save are not run. Its catch does not call Error itself, since GuardarPartidas has already
    /// done so before rethrowing.
    /// </summary>
    public void ActualizaComercioExt()
    {
        try
        {
            this.GuardarPartidas();
        }
        catch (System.Exception error)
        {
            throw new System.Exception(error.Message);
        }
    }

    #endregion
}
