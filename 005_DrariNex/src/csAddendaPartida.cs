/*
 * Carries one line item's addenda values as settable properties, with no validation on any setter.
 * The string fields start empty and NumLinea starts at 0, and [Serializable] lets the whole object
 * be copied field by field.
 */
using System;


// clase que define los datos de addenda de una partida; cada propiedad se guarda como Llave/Valor
[Serializable]
public class csAddendaPartida
{
    private string _codigoAddenda = string.Empty;
    private string _descripcionAddenda = string.Empty;
    /// <summary>
    /// Defaults to 0 and is never set here, so the caller must assign the line number before the
    /// item is used.
    /// </summary>
    private int _numLinea;
    private string _gtin = string.Empty;
    private string _ordenCompra = string.Empty;
    private string _partidaDallavo = string.Empty;

    // constructor
    public csAddendaPartida()
    {
    }

    // propiedades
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
    public int NumLinea
    {
        get { return _numLinea; }
        set { _numLinea = value; }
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
    public string PartidaDallavo
    {
        get { return _partidaDallavo; }
        set { _partidaDallavo = value; }
    }
}
