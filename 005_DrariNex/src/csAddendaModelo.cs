/*
 * Holds a more detailed addenda record: text identifiers, three decimal amounts, two dates and two
 * csArticulo objects. Strings start empty, the decimals start at 0 and the dates start at the day
 * of construction. Each instance builds its own pair of csArticulo objects, so the two article
 * properties are not null on a new object. Nothing here links MinOrder or Carga to the article
 * objects, so callers must keep them in step.
 */
using System;

// Clase que define la Adenda de Modelo (Anheuser)
[Serializable]
public class csAddendaModelo
{
    private int _idAddenda;
    private string _codigo = string.Empty;
    private string _tipoDoc = string.Empty;
    private string _proveedor = string.Empty;
    private string _gln = string.Empty;
    private string _sociedad = string.Empty;
    /// <summary>
    /// The accent is part of both the field name and the property name, so any lookup by name, such
    /// as reflection or field-based serialization, must use the same spelling.
    /// </summary>
    private string _posiciónCompra = string.Empty;
    private string _descripcionCompra = string.Empty;
    private string _referencia = string.Empty;
    private string _referenciaModelo = string.Empty;
    private decimal _minOrder = 0;
    private decimal _carga = 0;
    /// <summary>
    /// This field has no initializer, but as a decimal it still starts at 0, like the two fields
    /// above.
    /// </summary>
    private decimal _tasaIVA;
    private DateTime _fechaEntrega = DateTime.Today;
    private DateTime _fechaReferencia = DateTime.Today;

    /// <summary>
    /// The getters return these same instances, not copies, so a caller that changes ArtMinOrder or
    /// ArtCarga changes this record. The setters replace the reference and accept null.
    /// </summary>
    private csArticulo _artMinOrder = new csArticulo();
    private csArticulo _artCarga = new csArticulo();

    // constructor
    public csAddendaModelo()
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
    public string TipoDoc
    {
        get { return _tipoDoc; }
        set { _tipoDoc = value; }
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
    public string Sociedad
    {
        get { return _sociedad; }
        set { _sociedad = value; }
    }
    public string PosiciónCompra
    {
        get { return _posiciónCompra; }
        set { _posiciónCompra = value; }
    }
    public string DescripcionCompra
    {
        get { return _descripcionCompra; }
        set { _descripcionCompra = value; }
    }
    public string Referencia
    {
        get { return _referencia; }
        set { _referencia = value; }
    }

    public string ReferenciaModelo
    {
        get { return _referenciaModelo; }
        set { _referenciaModelo = value; }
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
    public decimal TasaIVA
    {
        get { return _tasaIVA; }
        set { _tasaIVA = value; }
    }
    public DateTime FechaEntrega
    {
        get { return _fechaEntrega; }
        set { _fechaEntrega = value; }
    }
    public DateTime FechaReferencia
    {
        get { return _fechaReferencia; }
        set { _fechaReferencia = value; }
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
