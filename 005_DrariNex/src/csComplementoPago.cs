/*
 * Describes one payment together with the documents it settles: csComplementoPago carries the
 * payment date, form, currency, exchange rate, amount, reference and bank data, and its LstPagos
 * list holds one csDocRelacionadosPagos per paid document. Each paid document carries its own tax
 * lines in LstImpuestosDoc, reusing csImpuestosConceptoSAT. Every value is kept as a string, so
 * formatting and numeric precision are decided by whoever fills the objects. Strings start empty
 * and both lists start as empty lists, though their setters accept any list, including null.
 */
using System.Collections.Generic;

/*
 * Clase que contiene el objeto a timbrar para 
 * hacer un complemento de pagos
 */
public class csComplementoPago
{
    private string _fechaPago = string.Empty;
    public string FechaPago
    {
        get { return _fechaPago; }
        set { _fechaPago = value; }
    }

    private string _formaPago = string.Empty;
    public string FormaPago
    {
        get { return _formaPago; }
        set { _formaPago = value; }
    }

    private string _monedaPago = string.Empty;
    public string MonedaPago
    {
        get { return _monedaPago; }
        set { _monedaPago = value; }
    }

    /// <summary>
    /// Exchange rate is stored as text; nothing here relates it to MonedaPago or converts MontoPago
    /// with it.
    /// </summary>
    private string _tipoCambioPago = string.Empty;
    public string TipoCambioPago
    {
        get { return _tipoCambioPago; }
        set { _tipoCambioPago = value; }
    }

    /// <summary>
    /// Amount as text; no code here ties it to the sum of ImportePago over the documents in
    /// LstPagos.
    /// </summary>
    private string _montoPago = string.Empty;
    public string MontoPago
    {
        get { return _montoPago; }
        set { _montoPago = value; }
    }

    private string _numeroReferencia = string.Empty;
    public string NumeroReferencia
    {
        get { return _numeroReferencia; }
        set { _numeroReferencia = value; }
    }

    private string _RFCBancoCliente = string.Empty;
    public string RFCBancoCliente
    {
        get { return _RFCBancoCliente; }
        set { _RFCBancoCliente = value; }
    }

    private string _nombreBancoCliente = string.Empty;
    public string NombreBancoCliente
    {
        get { return _nombreBancoCliente; }
        set { _nombreBancoCliente = value; }
    }

    private string _cuentaCliente = string.Empty;
    public string CuentaCliente
    {
        get { return _cuentaCliente; }
        set { _cuentaCliente = value; }
    }

    private string _RFCBancoEmpresa = string.Empty;
    public string RFCBancoEmpresa
    {
        get { return _RFCBancoEmpresa; }
        set { _RFCBancoEmpresa = value; }
    }

    private string _cuentaEmpresa = string.Empty;
    public string CuentaEmpresa
    {
        get { return _cuentaEmpresa; }
        set { _cuentaEmpresa = value; }
    }

    /// <summary>
    /// Starts as an empty list so documents can be added directly; the setter replaces the whole
    /// list instead of merging.
    /// </summary>
    private List<csDocRelacionadosPagos> _lstPagos = new List<csDocRelacionadosPagos>();
    public List<csDocRelacionadosPagos> LstPagos
    {
        get { return _lstPagos; }
        set { _lstPagos = value; }
    }
}

/**
 * Clase para el manejo de documentos pagados
 */
public class csDocRelacionadosPagos
{
    private string _uuid = string.Empty;
    public string Uuid
    {
        get { return _uuid; }
        set { _uuid = value; }
    }

    private string _serie = string.Empty;
    public string Serie
    {
        get { return _serie; }
        set { _serie = value; }
    }

    private string _folio = string.Empty;
    public string Folio 
    {
        get { return _folio; }
        set { _folio = value; }
    }

    private string _monedaFac = string.Empty;
    public string MonedaFac
    {
        get { return _monedaFac; }
        set { _monedaFac = value; }
    }

    private string _tipoCambioMoneda = string.Empty;
    public string TipoCambioMoneda
    {
        get { return _tipoCambioMoneda; }
        set { _tipoCambioMoneda = value; }
    }

    /// <summary>
    /// Defaults to "PPD", so a document whose MetodoPagoFac is never set still carries that value.
    /// </summary>
    private string _metodoPagoFac = "PPD";
    public string MetodoPagoFac
    {
        get { return _metodoPagoFac; }
        set { _metodoPagoFac = value; }
    }

    private string _parcialidad = string.Empty;
    public string Parcialidad
    {
        get { return _parcialidad; }
        set { _parcialidad = value; }
    }

    /// <summary>
    /// SaldoAnterior, ImportePago and SaldoInsoluto are independent strings; nothing computes the
    /// remainder, so with "1000.00" before and "400.00" paid the caller must store "600.00" itself.
    /// </summary>
    private string _saldoAnterior = string.Empty;
    public string SaldoAnterior
    {
        get { return _saldoAnterior; }
        set { _saldoAnterior = value; }
    }

    private string _importePago = string.Empty;
    public string ImportePago
    {
        get { return _importePago; }
        set { _importePago = value; }
    }

    private string _saldoInsoluto = string.Empty;
    public string SaldoInsoluto
    {
        get { return _saldoInsoluto; }
        set { _saldoInsoluto = value; }
    }

    /// <summary>
    /// Defaults to "02" and is not derived from LstImpuestosDoc; only the setter changes it.
    /// </summary>
    private string _objetoIMP = "02";
    public string ObjetoIMP
    {
        get { return _objetoIMP; }
        set { _objetoIMP = value; }
    }

    /// <summary>
    /// Per-document tax lines, starting empty so taxes can be added without creating the list
    /// first.
    /// </summary>
    private List<csImpuestosConceptoSAT> _lstImpuestosDoc=new List<csImpuestosConceptoSAT>();
    public List<csImpuestosConceptoSAT> LstImpuestosDoc
    {
        get { return _lstImpuestosDoc; }
        set { _lstImpuestosDoc = value; }
    }
}
