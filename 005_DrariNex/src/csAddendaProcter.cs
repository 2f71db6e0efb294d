/*
 * Stores another addenda record as ten settable properties with no logic. IdAddenda starts at 0
 * and every string field starts empty, so none of them reads as null unless a caller assigns null.
 */
using System;

// Clase que define la Adenda de Procter and Gamble
[Serializable]
public class csAddendaProcter
{
    private int _idAddenda;
    private string _codigo = string.Empty;
    private string _proveedor = string.Empty;
    private string _tipoDoc = string.Empty;
    private string _uCIProcter = string.Empty;
    private string _referencia = string.Empty;
    /// <summary>
    /// Field names here mix casing styles. Binary serialization of [Serializable] types records the
    /// private field names, so renaming a field changes that stored form even if the property name
    /// stays the same.
    /// </summary>
    private string _sAPBox = string.Empty;
    private string _GR = string.Empty;
    private string _RI = string.Empty;
    private string _NoSAP = string.Empty;

    // constructor
    public csAddendaProcter()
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
    public string UCIProcter
    {
        get { return _uCIProcter; }
        set { _uCIProcter = value; }
    }
    public string Referencia
    {
        get { return _referencia; }
        set { _referencia = value; }
    }
    public string SAPBox
    {
        get { return _sAPBox; }
        set { _sAPBox = value; }
    }
    public string GR
    {
        get { return _GR; }
        set { _GR = value; }
    }
    public string RI
    {
        get { return _RI; }
        set { _RI = value; }
    }
    public string NoSAP
    {
        get { return _NoSAP; }
        set { _NoSAP = value; }
    }
}
