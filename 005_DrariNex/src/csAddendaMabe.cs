/*
 * Holds one addenda record as plain get/set properties over private fields, with no value computed
 * or checked. [Serializable] lets runtime formatters copy the private fields. The string fields
 * start as empty strings, so a new instance returns empty rather than null until a caller stores
 * null, and IdAddenda starts at 0.
 */
using System;


// clase que define los datos de la Adenda de Mabe
[Serializable]
public class csAddendaMabe
{
    /// <summary>
    /// Stays 0 until a caller assigns it; nothing in this class sets it.
    /// </summary>
    private int _idAddenda;
    /// <summary>
    /// All string fields default to empty, so callers can concatenate or measure them without a
    /// null check unless a setter was given null.
    /// </summary>
    private string _codigo = string.Empty;
    private string _ordenCompra = string.Empty;
    private string _proveedor = string.Empty;
    private string _direccion = string.Empty;
    private string _codigoPostal = string.Empty;
    private string _exterior = string.Empty;
    private string _interior = string.Empty;
    private string _planta = string.Empty;

    // constructor
    public csAddendaMabe()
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
    public string OrdenCompra
    {
        get { return _ordenCompra; }
        set { _ordenCompra = value; }
    }
    public string Proveedor
    {
        get { return _proveedor; }
        set { _proveedor = value; }
    }
    public string Direccion
    {
        get { return _direccion; }
        set { _direccion = value; }
    }
    public string CodigoPostal
    {
        get { return _codigoPostal; }
        set { _codigoPostal = value; }
    }
    public string Exterior
    {
        get { return _exterior; }
        set { _exterior = value; }
    }
    public string Interior
    {
        get { return _interior; }
        set { _interior = value; }
    }
    public string Planta
    {
        get { return _planta; }
        set { _planta = value; }
    }
}
