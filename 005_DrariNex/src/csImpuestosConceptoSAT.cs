/// <summary>
/// Holds one tax line: the Impuesto and TipoFactor strings plus decimal rate and amount pairs for
/// IVA, IEPS, retained ISR and retained IVA, and BaseImpuesto. Nothing multiplies a rate by the
/// base; with BaseImpuesto 100 and TasaIVA 0.16, IVA stays 0 until the caller sets 16. All decimals
/// start at zero and strings start empty. csConceptoSAT and csDocRelacionadosPagos both keep lists
/// of these, so the same shape serves invoice lines and paid documents.
/// </summary>
public class csImpuestosConceptoSAT
{
    private string _impuesto = string.Empty;
    public string Impuesto
    {
        get { return _impuesto; }
        set { _impuesto = value; }
    }

    private string _tipoFactor = string.Empty;
    public string TipoFactor
    {
        get { return _tipoFactor; }
        set { _tipoFactor = value; }
    }

    private decimal _tasaIVA;
    public decimal TasaIVA
    {
        get { return _tasaIVA; }
        set { _tasaIVA = value; }
    }

    private decimal _IVA;
    public decimal IVA
    {
        get { return _IVA; }
        set { _IVA = value; }
    }

    private decimal _tasaIEPS;
    public decimal TasaIEPS
    {
        get { return _tasaIEPS; }
        set { _tasaIEPS = value; }
    }

    private decimal _IEPS;
    public decimal IEPS
    {
        get { return _IEPS; }
        set { _IEPS = value; }
    }

    private decimal _tasaRetISR;
    public decimal TasaRetISR
    {
        get { return _tasaRetISR; }
        set { _tasaRetISR = value; }
    }

    private decimal _retISR;
    public decimal RetISR
    {
        get { return _retISR; }
        set { _retISR = value; }
    }

    private decimal _tasaRetIVA;
    public decimal TasaRetIVA
    {
        get { return _tasaRetIVA; }
        set { _tasaRetIVA = value; }
    }

    private decimal _retIVA;
    public decimal RetIVA
    {
        get { return _retIVA; }
        set { _retIVA = value; }
    }

    private decimal _baseImpuesto;
    public decimal BaseImpuesto
    {
        get { return _baseImpuesto; }
        set { _baseImpuesto = value; }
    }
}
