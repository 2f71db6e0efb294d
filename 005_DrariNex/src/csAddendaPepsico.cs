/*
 * Keeps another addenda record as settable properties: strings that start empty, two decimal
 * amounts that start at 0, and two csArticulo objects created with each instance. It has the same
 * MinOrder/Carga and article pairing as csAddendaModelo, without the dates or the tax rate, and
 * adds GR.
 */
using System;

// Clase que define la Adenda par factura Pepsico
[Serializable]
public class csAddendaPepsico
{
    private int _idAddenda;
    private string _codigo = string.Empty;
    private string _proveedor = string.Empty;
    private string _tipoDoc = string.Empty;
    private string _GR = string.Empty;
    private string _referencia = string.Empty;
    private decimal _minOrder = 0;
    private decimal _carga = 0;
    /// <summary>
    /// Each new record gets its own csArticulo pair. Two records share one only if a caller assigns
    /// the same object to both through the setters.
    /// </summary>
    private csArticulo _artMinOrder = new csArticulo();
    private csArticulo _artCarga = new csArticulo();

    // constructor
    public csAddendaPepsico()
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
    public string TipoDoc
    {
        get { return _tipoDoc; }
        set { _tipoDoc = value; }
    }
    public string GR
    {
        get { return _GR; }
        set { _GR = value; }
    }
    public string Referencia
    {
        get { return _referencia; }
        set { _referencia = value; }
    }

    public decimal MinOrder
    {
        get { return _minOrder; }
        set { _minOrder = value; }
    }
    public decimal Carga
    {
        get { return _carga; }
        set { _carga = value; }
    }

    public csArticulo ArtMinOrder
    {
        get { return _artMinOrder; }
        set { _artMinOrder = value; }
    }

    public csArticulo ArtCarga
    {
        get { return _artCarga; }
        set { _artCarga = value; }
    }
}
