/*
 * Holds the data of one document line as plain mutable state: identifiers, inventory and tax
 * flags, quantities, prices, tax rates and amounts, costs, and optional text for customs, addenda,
 * lots, property and student details. Every property is a direct get/set over its backing field,
 * with no validation or arithmetic. Totals such as Importe, SubTotal and Total are therefore only
 * as consistent as the code that fills them. Clone returns a copy whose fields can be changed
 * without touching the original, because every field is a value type or an immutable string.
 */
using System;

/// <summary>
/// Marked serializable so formatter-based serialization writes out every private field below;
/// renaming or retyping a field changes that serialized form.
/// </summary>
[Serializable()]
public class csArticulo : ICloneable
{
    /// <summary>
    /// The integer ids start at 0 and are never looked up or checked here, so 0 and any other value
    /// are stored alike.
    /// </summary>
    private int _idDocumento;
    private int _idPartInventario;
    private int _idArticulo;
    private int _idPredio;
    private int _idExistencia;
    /// <summary>
    /// These flags start false and are not read anywhere in this class; setting UsaIEPS or
    /// ExentoIVA does not zero or recompute the matching rate or amount fields.
    /// </summary>
    private bool _afectaInventarios;
    private bool _usaIEPS;
    private bool _exentoIVA;
    private bool _usaRetencion;
    /// <summary>
    /// Quantities and money are decimal, so sums of prices and taxes avoid binary floating-point
    /// rounding; all start at 0.
    /// </summary>
    private decimal _cantidad;
    private decimal _precioUnitario;
    private decimal _precioNetoUnitario;
    private decimal _importe;
    private decimal _descuento;
    private decimal _tasaIEPS;
    private decimal _IEPS;
    private decimal _subTotal;
    private decimal _tasaIVA;
    private decimal _IVA;
    private decimal _tasaRetISR;
    private decimal _retISR;
    private decimal _tasaRetIVA;
    private decimal _retIVA;
    private decimal _total;
    /// <summary>
    /// _cantidadOriginal is kept apart from _cantidad, so changing Cantidad leaves it as it was.
    /// </summary>
    private decimal _cantidadOriginal;
    private decimal _costoUnitario;
    private decimal _totalCosto;
    private decimal _costoPromedio;
    private decimal _existencia;
    /// <summary>
    /// Text fields start as string.Empty so a freshly built line reads as empty text rather than
    /// null; the setters still accept null, after which the getter returns null.
    /// </summary>
    private string _codigo = string.Empty;
    private string _descripcion = string.Empty;
    private string _unidadMedida = string.Empty;
    private string _codigoSAT = string.Empty;
    private string _unidadSAT = string.Empty;
    private string _observaciones = string.Empty;
    private string _descripcionPredio = string.Empty;
    private string _predial = string.Empty;
    private string _objetoImp = string.Empty;
    private string _unidadMedidaAduana = string.Empty;
    private string _fraccionArancelaria = string.Empty;
    /// <summary>
    /// The Aduana quantity, price and amount are separate from Cantidad, PrecioUnitario and Importe
    /// and are not multiplied together: setting CantidadAduana to 3 and PrecioUnitarioAduana to 10
    /// leaves ImporteAduana at whatever was last set.
    /// </summary>
    private decimal _cantidadAduana;
    private decimal _precioUnitarioAduana;
    private decimal _importeAduana;
    private int _numLinea;
    private string _codigoAddenda = string.Empty;
    private string _descripcionAddenda = string.Empty;
    private string _gtin = string.Empty;
    private string _ordenCompra = string.Empty;
    /// <summary>
    /// UsaLotes and UsaPedimentos are not tied to Lote and Pedimento: a lot can be set while its
    /// flag is false, and a flag can be true with an empty lot.
    /// </summary>
    private bool _usaLotes;
    private bool _usaPedimentos;
    private string _lote = string.Empty;
    private string _pedimento = string.Empty;
    private string _partidaDallavo = string.Empty;
    private string _matriculaAlumno = string.Empty;
    private string _nombreAlumno = string.Empty;
    private string _curpAlumno = string.Empty;
    private string _nivelEducativoAlumno = string.Empty;
    private string _grupoAlumno = string.Empty;
    private string _RVOEAlumno = string.Empty;
    /// <summary>
    /// Every property below passes straight through to its field with no range, sign or null check;
    /// a negative Cantidad or a null Codigo is stored as given.
    /// </summary>
    public int IdDocumento
    {
        get { return _idDocumento; }
        set { _idDocumento = value; }
    }
    public int IdPartInventario
    {
        get { return _idPartInventario; }
        set { _idPartInventario = value; }
    }
    public int IdArticulo
    {
        get { return _idArticulo; }
        set { _idArticulo = value; }
    }
    public int IdPredio
    {
        get { return _idPredio; }
        set { _idPredio = value; }
    }
    public int IdExistencia
    {
        get { return _idExistencia; }
        set { _idExistencia = value; }
    }
    public bool AfectaInventarios
    {
        get { return _afectaInventarios; }
        set { _afectaInventarios = value; }
    }
    public bool UsaIEPS
    {
        get { return _usaIEPS; }
        set { _usaIEPS = value; }
    }
    public bool ExentoIVA
    {
        get { return _exentoIVA; }
        set { _exentoIVA = value; }
    }
    public bool UsaRetencion
    {
        get { return _usaRetencion; }
        set { _usaRetencion = value; }
    }
    public string Codigo
    {
        get { return _codigo; }
        set { _codigo = value; }
    }
    public string Descripcion
    {
        get { return _descripcion; }
        set { _descripcion = value; }
    }
    public string UnidadMedida
    {
        get { return _unidadMedida; }
        set { _unidadMedida = value; }
    }
    public string CodigoSAT
    {
        get { return _codigoSAT; }
        set { _codigoSAT = value; }
    }
    public string UnidadSAT
    {
        get { return _unidadSAT; }
        set { _unidadSAT = value; }
    }
    public string Observaciones
    {
        get { return _observaciones; }
        set { _observaciones = value; }
    }
    public string DescripcionPredio
    {
        get { return _descripcionPredio; }
        set { _descripcionPredio = value; }
    }
    public string Predial
    {
        get { return _predial; }
        set { _predial = value; }
    }
    public string ObjetoImp
    {
        get { return _objetoImp; }
        set { _objetoImp = value; }
    }
    public decimal Cantidad
    {
        get { return _cantidad; }
        set { _cantidad = value; }
    }
    public decimal PrecioUnitario
    {
        get { return _precioUnitario; }
        set { _precioUnitario = value; }
    }
    public decimal PrecioNetoUnitario
    {
        get { return _precioNetoUnitario; }
        set { _precioNetoUnitario = value; }
    }
    /// <summary>
    /// Importe is stored, not computed: with Cantidad 2 and PrecioUnitario 5, Importe stays 0 until
    /// a caller sets it to 10.
    /// </summary>
    public decimal Importe
    {
        get { return _importe; }
        set { _importe = value; }
    }
    public decimal Descuento
    {
        get { return _descuento; }
        set { _descuento = value; }
    }
    public decimal TasaIEPS
    {
        get { return _tasaIEPS; }
        set { _tasaIEPS = value; }
    }
    public decimal IEPS
    {
        get { return _IEPS; }
        set { _IEPS = value; }
    }
    public decimal SubTotal
    {
        get { return _subTotal; }
        set { _subTotal = value; }
    }
    public decimal TasaIVA
    {
        get { return _tasaIVA; }
        set { _tasaIVA = value; }
    }
    public decimal IVA
    {
        get { return _IVA; }
        set { _IVA = value; }
    }
    public decimal TasaRetISR
    {
        get { return _tasaRetISR; }
        set { _tasaRetISR = value; }
    }
    public decimal RetISR
    {
        get { return _retISR; }
        set { _retISR = value; }
    }
    public decimal TasaRetIVA
    {
        get { return _tasaRetIVA; }
        set { _tasaRetIVA = value; }
    }
    public decimal RetIVA
    {
        get { return _retIVA; }
        set { _retIVA = value; }
    }
    /// <summary>
    /// Total is likewise only stored; the class does not add SubTotal, IEPS and IVA or subtract
    /// RetISR and RetIVA.
    /// </summary>
    public decimal Total
    {
        get { return _total; }
        set { _total = value; }
    }
    public decimal CostoPromedio
    {
        get { return _costoPromedio; }
        set { _costoPromedio = value; }
    }
    public decimal CantidadOriginal
    {
        get { return _cantidadOriginal; }
        set { _cantidadOriginal = value; }
    }
    public decimal CostoUnitario
    {
        get { return _costoUnitario; }
        set { _costoUnitario = value; }
    }
    public decimal TotalCosto
    {
        get { return _totalCosto; }
        set { _totalCosto = value; }
    }
    public decimal Existencia
    {
        get { return _existencia; }
        set { _existencia = value; }
    }
    public string UnidadMedidaAduana
    {
        get { return _unidadMedidaAduana; }
        set { _unidadMedidaAduana = value; }
    }
    public string FraccionArancelaria
    {
        get { return _fraccionArancelaria; }
        set { _fraccionArancelaria = value; }
    }
    public decimal CantidadAduana
    {
        get { return _cantidadAduana; }
        set { _cantidadAduana = value; }
    }
    public decimal PrecioUnitarioAduana
    {
        get { return _precioUnitarioAduana; }
        set { _precioUnitarioAduana = value; }
    }
    public decimal ImporteAduana
    {
        get { return _importeAduana; }
        set { _importeAduana = value; }
    }
    public int NumLinea
    {
        get { return _numLinea; }
        set { _numLinea = value; }
    }
    public string CodigoAddenda
    {
        get { return _codigoAddenda; }
        set { _codigoAddenda = value; }
    }
    public string DescripcionAddenda
    {
        get { return _descripcionAddenda; }
        set { _descripcionAddenda = value; }
    }
    public string Gtin
    {
        get { return _gtin; }
        set { _gtin = value; }
    }
    public string OrdenCompra
    {
        get { return _ordenCompra; }
        set { _ordenCompra = value; }
    }
    public bool UsaLotes
    {
        get { return _usaLotes; }
        set { _usaLotes = value; }
    }
    public bool UsaPedimentos
    {
        get { return _usaPedimentos; }
        set { _usaPedimentos = value; }
    }
    public string Lote
    {
        get { return _lote; }
        set { _lote = value; }
    }
    public string Pedimento
    {
        get { return _pedimento; }
        set { _pedimento = value; }
    }
    public string PartidaDallavo
    {
        get { return _partidaDallavo; }
        set { _partidaDallavo = value; }
    }
    public string MatriculaAlumno
    {
        get { return _matriculaAlumno; }
        set { _matriculaAlumno = value; }
    }
    public string NombreAlumno
    {
        get { return _nombreAlumno; }
        set { _nombreAlumno = value; }
    }
    public string CurpAlumno
    {
        get { return _curpAlumno; }
        set { _curpAlumno = value; }
    }
    public string NivelEducativoAlumno
    {
        get { return _nivelEducativoAlumno; }
        set { _nivelEducativoAlumno = value; }
    }
    public string GrupoAlumno
    {
        get { return _grupoAlumno; }
        set { _grupoAlumno = value; }
    }
    public string RVOEAlumno
    {
        get { return _RVOEAlumno; }
        set { _RVOEAlumno = value; }
    }
    /// <summary>
    /// MemberwiseClone copies each field; since all fields are ints, bools, decimals or strings,
    /// the copy shares no mutable object with the source, so changing the clone's Cantidad leaves
    /// the source line unchanged.
    /// </summary>
    public object Clone()
    {
        return MemberwiseClone();
    }
}
