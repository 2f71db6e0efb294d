/*
 * Holds one payment applied to one invoice: its ids, folio, date, the payment and invoice
 * currencies, the invoice total and balance, the paid amount in three forms and two exchange
 * rates. It has no logic of its own; every property reads and writes its backing field directly,
 * so any checking or conversion is up to the code that fills it.
 */
using System;

public class csPagoFactura
{
    /// <summary>
    /// Until set, each string field holds an empty string rather than null, each decimal and int is
    /// 0, and the date is DateTime.MinValue.
    /// </summary>
    private int _idPartDocumento;
    private int _idFacCxP;
    private int _idMovFacCxP;
    private string _folioFactura = string.Empty;
    private DateTime _fechaFactura;
    private string _monedaPago = string.Empty;
    private string _monedaFactura = string.Empty;
    private decimal _totalFactura;
    private decimal _saldoFactura;
    /// <summary>
    /// PagoMoneda, PagoFactura and PagoMXN are stored side by side and nothing here keeps them
    /// consistent with each other or with the two rates below.
    /// </summary>
    private decimal _pagoMoneda;
    private decimal _pagoFactura;
    private decimal _pagoMXN;
    private decimal _tipoCambio;
    private decimal _tipoCambioMXN;

    public int IdPartDocumento { get => _idPartDocumento; set => _idPartDocumento = value; }
    public int IdFacCxP { get => _idFacCxP; set => _idFacCxP = value; }
    public int IdMovFacCxP { get => _idMovFacCxP; set => _idMovFacCxP = value; }
    public string FolioFactura { get => _folioFactura; set => _folioFactura = value; }
    public DateTime FechaFactura { get => _fechaFactura; set => _fechaFactura = value; }
    public string MonedaPago { get => _monedaPago; set => _monedaPago = value; }
    public string MonedaFactura { get => _monedaFactura; set => _monedaFactura = value; }
    public decimal TotalFactura { get => _totalFactura; set => _totalFactura = value; }
    public decimal SaldoFactura { get => _saldoFactura; set => _saldoFactura = value; }
    public decimal PagoMoneda { get => _pagoMoneda; set => _pagoMoneda = value; }
    public decimal PagoFactura { get => _pagoFactura; set => _pagoFactura = value; }
    public decimal PagoMXN { get => _pagoMXN; set => _pagoMXN = value; }
    public decimal TipoCambio { get => _tipoCambio; set => _tipoCambio = value; }
    public decimal TipoCambioMXN { get => _tipoCambioMXN; set => _tipoCambioMXN = value; }
}
