/*
 * Carries one invoice line: article and remission ids, Codigo and CodigoSAT, units, quantity,
 * prices, discount and totals, optional foreign-trade data, addenda text and the NombreAlumno,
 * CurpAlumno, NivelEducativo and AutRvoe fields, plus a list of tax lines. The class only stores
 * values; no property computes Importe, Subtotal or Total from the others, so the code that fills
 * it has to keep them consistent. Strings start empty, numbers start at zero and LstImpuestos
 * starts as an empty list.
 */
using System.Collections.Generic;

public class csConceptoSAT
{
    private int _idArticulo;
    public int IdArticulo
    {
        get { return _idArticulo; }
        set { _idArticulo = value; }
    }
    private int _idRemision;
    public int IdRemision
    {
        get { return _idRemision; }
        set { _idRemision = value; }
    }
    private string _codigo = string.Empty;
    public string Codigo
    {
        get { return _codigo; }
        set { _codigo = value; }
    }

    private string _descripcion = string.Empty;
    public string Descripcion
    {
        get { return _descripcion; }
        set { _descripcion = value; }
    }

    private string _codigoSAT = string.Empty;
    public string CodigoSAT
    {
        get { return _codigoSAT; }
        set { _codigoSAT = value; }
    }

    private string _unidadMedida = string.Empty;
    public string UnidadMedida
    {
        get { return _unidadMedida; }
        set { _unidadMedida = value; }
    }

    private string _unidadSAT = string.Empty;
    public string UnidadSAT
    {
        get { return _unidadSAT; }
        set { _unidadSAT = value; }
    }

    /// <summary>
    /// Nothing here multiplies Cantidad by PrecioUnitario; with 3 units at 10.00 the caller must
    /// store 30.00 in Importe itself.
    /// </summary>
    private decimal _cantidad;
    public decimal Cantidad
    {
        get { return _cantidad; }
        set { _cantidad = value; }
    }

    private decimal _precioUnitario;
    public decimal PrecioUnitario
    {
        get { return _precioUnitario; }
        set { _precioUnitario = value; }
    }

    /// <summary>
    /// Kept apart from PrecioUnitario; no tax or discount is applied here to derive one from the
    /// other.
    /// </summary>
    private decimal _precioNetoUnitario;
    public decimal PrecioNetoUnitario
    {
        get { return _precioNetoUnitario; }
        set { _precioNetoUnitario = value; }
    }

    private decimal _importe;
    public decimal Importe
    {
        get { return _importe; }
        set { _importe = value; }
    }

    /// <summary>
    /// Descuento is not subtracted anywhere in this class; Subtotal and Total hold whatever the
    /// caller sets.
    /// </summary>
    private decimal _descuento;
    public decimal Descuento
    {
        get { return _descuento; }
        set { _descuento = value; }
    }

    private decimal _subtotal;
    public decimal Subtotal
    {
        get { return _subtotal; }
        set { _subtotal = value; }
    }

    /// <summary>
    /// Total defaults to 0, so an unfilled line reads as zero amounts rather than failing.
    /// </summary>
    private decimal _total;
    public decimal Total
    {
        get { return _total; }
        set { _total = value; }
    }

    private string _pedimento = string.Empty;
    public string Pedimento
    {
        get { return _pedimento; }
        set { _pedimento = value; }
    }

    private string _predial = string.Empty;
    public string Predial
    {
        get { return _predial; }
        set { _predial = value; }
    }

    /// <summary>
    /// Starts empty, unlike ObjetoIMP on csDocRelacionadosPagos, which defaults to "02"; a line
    /// gets a value here only when the caller assigns one.
    /// </summary>
    private string _objetoImp = string.Empty;
    public string ObjetoImp
    {
        get { return _objetoImp; }
        set { _objetoImp = value; }
    }

    private string _unidadMedidaAduana = string.Empty;
    /**
     * Clave de la unidad de medida
     * respecto a comercio exterior
     */
    public string UnidadMedidaAduana
    {
        get { return _unidadMedidaAduana; }
        set { _unidadMedidaAduana = value; }
    }

    private string _fraccionArancelaria = string.Empty;
    /**
     * Definen la clasificacion, cuotas compensatorias o normas 
     * oficiales de los productos de importacion exportacion
     */
    public string FraccionArancelaria
    {
        get { return _fraccionArancelaria; }
        set { _fraccionArancelaria = value; }
    }

    /// <summary>
    /// Customs quantity, price and amount are separate from Cantidad, PrecioUnitario and Importe,
    /// so a line can carry different figures for foreign trade; none are derived here.
    /// </summary>
    private decimal _cantidadAduana;
    public decimal CantidadAduana
    {
        get { return _cantidadAduana; }
        set { _cantidadAduana = value; }
    }

    private decimal _precioUnitarioAduana;
    public decimal PrecioUnitarioAduana
    {
        get { return _precioUnitarioAduana; }
        set { _precioUnitarioAduana = value; }
    }

    private decimal _importeAduana;
    public decimal ImporteAduana
    {
        get { return _importeAduana; }
        set { _importeAduana = value; }
    }
    /* Contiene el numero de línea de la factura que corresponde
     * al concepto.
     */
    private int _numLinea;
    /// <summary>
    /// Defaults to 0 until set, so an unset line number cannot be told apart from a real zero.
    /// </summary>
    public int NumLinea
    {
        get { return _numLinea; }
        set { _numLinea = value; }
    }

    /// <summary>
    /// Tax lines of this concept; the field starts as an empty list, while the setter may replace
    /// it with any list, including null.
    /// </summary>
    private List<csImpuestosConceptoSAT> lstImpuestos = new List<csImpuestosConceptoSAT>();
    public List<csImpuestosConceptoSAT> LstImpuestos
    {
        get { return lstImpuestos; }
        set { lstImpuestos = value; }
    }

    /// <summary>
    /// CodigoAddenda and DescripcionAddenda are kept apart from Codigo and Descripcion, so an
    /// addenda can show different text; both start empty.
    /// </summary>
    private string _codigoAddenda = string.Empty;
    public string CodigoAddenda
    {
        get { return _codigoAddenda; }
        set { _codigoAddenda = value; }
    }

    private string _descripcionAddenda = string.Empty;
    public string DescripcionAddenda
    {
        get { return _descripcionAddenda; }
        set { _descripcionAddenda = value; }
    }

    /// <summary>
    /// Gtin and OrdenCompra start empty and are stored as given, with no format check.
    /// </summary>
    private string _gtin = string.Empty;
    public string Gtin
    {
        get { return _gtin; }
        set { _gtin = value; }
    }

    private string _ordenCompra = string.Empty;
    public string OrdenCompra
    {
        get { return _ordenCompra; }
        set { _ordenCompra = value; }
    }

    /// <summary>
    /// NombreAlumno, CurpAlumno, NivelEducativo and AutRvoe start empty and are stored as given,
    /// with no format or length check.
    /// </summary>
    private string _nombreAlumno = string.Empty;
    public string NombreAlumno
    {
        get { return _nombreAlumno; }
        set { _nombreAlumno = value; }
    }

    private string _curpAlumno = string.Empty;
    public string CurpAlumno
    {
        get { return _curpAlumno; }
        set { _curpAlumno = value; }
    }

    private string _nivelEducativo = string.Empty;
    public string NivelEducativo
    {
        get { return _nivelEducativo; }
        set { _nivelEducativo = value; }
    }

    private string _autRvoe = string.Empty;
    public string AutRvoe
    {
        get { return _autRvoe; }
        set { _autRvoe = value; }
    }
   
}
