/*
 * Stores another addenda record as settable properties over private fields, with no checks. The
 * strings start empty. Each of the two dates is set to DateTime.Today when the instance is
 * created.
 */
using System;


// clase que define los datos de la Adenda de Liverpool
[Serializable]
public class csAddendaLiverpool
{
    /// <summary>
    /// IdAddenda stays 0 until it is assigned.
    /// </summary>
    private int _idAddenda;
    private string _codigo = string.Empty;
    private string _proveedor = string.Empty;
    private string _gln = string.Empty;
    private string _departamento = string.Empty;
    private string _pedido = string.Empty;
    private string _remision = string.Empty;
    private string _contraRecibo = string.Empty;
    /// <summary>
    /// DateTime is a value type and cannot be null, so a date never entered looks the same as
    /// today's date. The initializer runs at each construction, so an object created just before
    /// midnight keeps the earlier day.
    /// </summary>
    private DateTime _fechaPedido = DateTime.Today;
    private DateTime _fechaContraRecibo = DateTime.Today;

    // constructor
    public csAddendaLiverpool()
    {
    }

    // propiedades
    public int IdAddenda
    {
        get { return _idAddenda; }
        set { _idAddenda = value; }
    }
    public string Codigo
    {
        get { return _codigo; }
        set { _codigo = value; }
    }
    public string Proveedor
    {
        get { return _proveedor; }
        set { _proveedor = value; }
    }
    public string Gln
    {
        get { return _gln; }
        set { _gln = value; }
    }
    public string Departamento
    {
        get { return _departamento; }
        set { _departamento = value; }
    }
    public string Pedido
    {
        get { return _pedido; }
        set { _pedido = value; }
    }
    public string Remision
    {
        get { return _remision; }
        set { _remision = value; }
    }
    public string ContraRecibo
    {
        get { return _contraRecibo; }
        set { _contraRecibo = value; }
    }
    public DateTime FechaPedido
    {
        get { return _fechaPedido; }
        set { _fechaPedido = value; }
    }
    public DateTime FechaContraRecibo
    {
        get { return _fechaContraRecibo; }
        set { _fechaContraRecibo = value; }
    }
}
