/*
 * Carries another addenda record as a set of settable properties with no behavior. String fields
 * default to empty strings. EsFactura starts false, and TipoNota and IdAddenda start at 0, because
 * those value-type fields have no initializer. Attribute data is held in two fixed slots of three
 * strings each, so there is no place for a third attribute.
 */
using System;

// clase que define los datos de la Adenda de Amazon
[Serializable]
public class csAddendaAmazon
{
    private int _idAddenda;
    private string _codigo = string.Empty;
    /// <summary>
    /// Defaults to false, so an instance that never had it assigned reports that it is not a
    /// factura.
    /// </summary>
    private bool _esFactura;
    private string _textoLibre = string.Empty;
    private string _ordenCompra = string.Empty;
    /// <summary>
    /// A plain int with no range check: any value, negative ones included, is stored as given.
    /// </summary>
    private int _tipoNota;
    private string _tipoRelacionCFDI = string.Empty;
    /// <summary>
    /// Slot 1 and slot 2 are independent fields, and nothing requires the name and value of a slot
    /// to be filled together.
    /// </summary>
    private string _atributo1 = string.Empty;
    private string _nombreAtributo1 = string.Empty;
    private string _valorAtributo1 = string.Empty;
    private string _atributo2 = string.Empty;
    private string _nombreAtributo2 = string.Empty;
    private string _valorAtributo2 = string.Empty;

    // constructor
    public csAddendaAmazon()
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

    public bool EsFactura
    {
        get { return _esFactura; }
        set { _esFactura = value; }
    }

    public string TextoLibre
    {
        get { return _textoLibre; }
        set { _textoLibre = value; }
    }
    public string OrdenCompra
    {
        get { return _ordenCompra; }
        set { _ordenCompra = value; }
    }

    public int TipoNota
    {
        get { return _tipoNota; }
        set { _tipoNota = value; }
    }
    public string TipoRelacionCFDI
    {
        get { return _tipoRelacionCFDI; }
        set { _tipoRelacionCFDI = value; }
    }
    public string Atributo1
    {
        get { return _atributo1; }
        set { _atributo1 = value; }
    }
    public string NombreAtributo1
    {
        get { return _nombreAtributo1; }
        set { _nombreAtributo1 = value; }
    }
    public string ValorAtributo1
    {
        get { return _valorAtributo1; }
        set { _valorAtributo1 = value; }
    }
    public string Atributo2
    {
        get { return _atributo2; }
        set { _atributo2 = value; }
    }
    public string NombreAtributo2
    {
        get { return _nombreAtributo2; }
        set { _nombreAtributo2 = value; }
    }
    public string ValorAtributo2
    {
        get { return _valorAtributo2; }
        set { _valorAtributo2 = value; }
    }
}
