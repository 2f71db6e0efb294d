/*
 * Holds one set of customs data as plain get/set properties over private fields, with no logic of
 * its own. Text fields start as empty strings, numbers at zero, the date at DateTime.MinValue, and
 * the line list as a fresh empty BindingList. Nothing is validated or derived, so the code that
 * fills an instance decides every value and any consistency among them.
 */
using System;

using System.ComponentModel;

namespace RalnoNor
{
  public class csAduanas
  {
    #region Variables
    /// <summary>
    /// Defaults to false until a caller sets it; the class attaches no behaviour to either value.
    /// </summary>
    private bool _importacion;

    /// <summary>
    /// Each string field starts as string.Empty, so a new instance reads as empty text rather than
    /// null. The setters accept null, so that only holds until a caller assigns one.
    /// </summary>
    private string _pedimento = string.Empty;
    private string _datosPedimento = string.Empty;
    private string _mercancia = string.Empty;
    private string _llegadas = string.Empty;
    private string _origen = string.Empty;
    private string _guia = string.Empty;
    private string _referencia = string.Empty;
    private string _conocimiento = string.Empty;
    private string _factura = string.Empty;
    private string _fracccion = string.Empty;
    private string _otros = string.Empty;

    /// <summary>
    /// Plain int package count; negative values are not rejected.
    /// </summary>
    private int _bultos;

    /// <summary>
    /// The amounts below are stored independently. Nothing here sums Subtotal, IVA or Anticipos
    /// into Total or Saldo, so code that changes one must update the others itself.
    /// </summary>
    private decimal _peso;
    private decimal _gastos;
    private decimal _valor;
    private decimal _importeOtros;
    private decimal _subtotal;
    private decimal _honorarios;
    private decimal _servicios;
    private decimal _importe;
    private decimal _IVA;
    private decimal _total;
    private decimal _anticipos;
    private decimal _saldo;

    /// <summary>
    /// Left unset, this holds DateTime.MinValue.
    /// </summary>
    private DateTime _fecha;

    /// <summary>
    /// Created eagerly so LstConceptosCFDI is never null on a fresh instance and items can be added
    /// straight away.
    /// </summary>
    private BindingList<csArticulo> _lstConceptosCFDI = new BindingList<csArticulo>();
    #endregion

    #region Constructor
    public csAduanas()
    {
    }
    #endregion

    #region Propiedades
    public bool Importacion 
    {
      get { return _importacion; }
      set { _importacion = value; }
    }

    public string Pedimento
    {
      get { return _pedimento; }
      set { _pedimento = value; }
    }

    public string DatosPedimento
    {
      get { return _datosPedimento; }
      set { _datosPedimento = value; }
    }

    public string Mercancia
    {
      get { return _mercancia; }
      set { _mercancia = value; }
    }

    public string Llegadas
    {
      get { return _llegadas; }
      set { _llegadas = value; }
    }

    public string Origen
    {
      get { return _origen; }
      set { _origen = value; }
    }

    public string Guia
    {
      get { return _guia; }
      set { _guia = value; }
    }

    public string Referencia
    {
      get { return _referencia; }
      set { _referencia = value; }
    }

    public string Conocimiento
    {
      get { return _conocimiento; }
      set { _conocimiento = value; }
    }

    public string Factura
    {
      get { return _factura; }
      set { _factura = value; }
    }

    public string Fracccion
    {
      get { return _fracccion; }
      set { _fracccion = value; }
    }

    public string Otros
    {
      get { return _otros; }
      set { _otros = value; }
    }

    public int Bultos
    {
      get { return _bultos; }
      set { _bultos = value; }
    }

    public decimal Peso
    {
      get { return _peso; }
      set { _peso = value; }
    }

    public decimal Gastos
    {
      get { return _gastos; }
      set { _gastos = value; }
    }

    public decimal Valor
    {
      get { return _valor; }
      set { _valor = value; }
    }

    public decimal ImporteOtros
    {
      get { return _importeOtros; }
      set { _importeOtros = value; }
    }

    public decimal Subtotal
    {
      get { return _subtotal; }
      set { _subtotal = value; }
    }

    public decimal Honorarios
    {
      get { return _honorarios; }
      set { _honorarios = value; }
    }

    public decimal Servicios
    {
      get { return _servicios; }
      set { _servicios = value; }
    }

    public decimal Importe
    {
      get { return _importe; }
      set { _importe = value; }
    }

    public decimal IVA
    {
      get { return _IVA; }
      set { _IVA = value; }
    }

    public decimal Total
    {
      get { return _total; }
      set { _total = value; }
    }

    public decimal Anticipos
    {
      get { return _anticipos; }
      set { _anticipos = value; }
    }

    public decimal Saldo
    {
      get { return _saldo; }
      set { _saldo = value; }
    }

    public DateTime Fecha
    {
      get { return _fecha; }
      set { _fecha = value; }
    }

    /// <summary>
    /// The setter swaps the whole list instance. Anything still holding the old BindingList keeps
    /// seeing the old items, and assigning null removes the non-null default.
    /// </summary>
    public BindingList<csArticulo> LstConceptosCFDI
    {
      get { return _lstConceptosCFDI; }
      set { _lstConceptosCFDI = value; }
    }

    #endregion
  }
}
