/*
 * Holds one addenda record as private fields exposed through get/set properties, with no
 * validation or logic of its own. Every string field starts as an empty string, so a newly built
 * instance returns "" rather than null from those properties. A setter still stores whatever it is
 * given, null included. The two date fields are nullable and start as null, so callers must check
 * HasValue before reading a date range.
 */
using System;

// Clase que define los datos de la Adenda de AHMSA
[Serializable]
public class csAddendaAHMSA
{
    /// <summary>
    /// IdAddenda has no initializer, so it is 0, the int default, on every instance until a caller
    /// assigns it.
    /// </summary>
    private int _idAddenda;
    private string _codigo = string.Empty;
    private string _proveedor = string.Empty;
    private string _tipo = string.Empty;
    private string _clase = string.Empty;
    private string _sociedad = string.Empty;
    private string _division = string.Empty;
    private string _correo = string.Empty;
    private string _moneda = string.Empty;
    private string _pedido = string.Empty;
    private string _recepcion = string.Empty;
    private string _hojaServicio = string.Empty;
    private string _transporte = string.Empty;
    private string _cxp = string.Empty;
    private string _ejercicio = string.Empty;
    /// <summary>
    /// Unlike the string fields, these two have no initializer, so they stay null until set. No
    /// check requires FechaInicio to come before FechaFin.
    /// </summary>
    private DateTime? _fechaInicio;
    private DateTime? _fechaFin;

    // constructor
    public csAddendaAHMSA()
    {
    }

    // propiedades
    public int IdAddenda
    {
        get { return _idAddenda; }
        set { _idAddenda = value; }
    }
    public string Proveedor
    {
        get { return _proveedor; }
        set { _proveedor = value; }
    }
    public string Codigo
    {
        get { return _codigo; }
        set { _codigo = value; }
    }

    public string Tipo
    {
        get { return _tipo; }
        set { _tipo = value; }
    }
    public string Clase
    {
        get { return _clase; }
        set { _clase = value; }
    }
    public string Sociedad
    {
        get { return _sociedad; }
        set { _sociedad = value; }
    }
    public string Division
    {
        get { return _division; }
        set { _division = value; }
    }
    public string Correo
    {
        get { return _correo; }
        set { _correo = value; }
    }
    public string Moneda
    {
        get { return _moneda; }
        set { _moneda = value; }
    }
    public string Pedido
    {
        get { return _pedido; }
        set { _pedido = value; }
    }
    public string Recepcion
    {
        get { return _recepcion; }
        set { _recepcion = value; }
    }
    public string HojaServicio
    {
        get { return _hojaServicio; }
        set { _hojaServicio = value; }
    }

    public string Transporte
    {
        get { return _transporte; }
        set { _transporte = value; }
    }

    public string CxP
    {
        get { return _cxp; }
        set { _cxp = value; }
    }

    public string Ejercicio
    {
        get { return _ejercicio; }
        set { _ejercicio = value; }
    }
    public DateTime? FechaInicio
    {
        get { return _fechaInicio; }
        set { _fechaInicio = value; }
    }
    public DateTime? FechaFin
    {
        get { return _fechaFin; }
        set { _fechaFin = value; }
    }
}
