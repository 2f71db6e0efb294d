/*
 * Describes one table in a query by name, alias, sequence number and relation text.
 */
using System;

/// <summary>
/// This mark lets LayoutConsultas, which keeps these in LstRelaciones, be serialized along with
/// them.
/// </summary>
[Serializable]
public class Tablas
{
    private string _alias;
    private string _nombre;
    private Int32 _secuencia;
    private string _relacion;
    public string Nombre
    {
        get { return _nombre; }
        set { _nombre = value; }
    }
    public Int32 Secuencia
    {
        get { return _secuencia; }
        set { _secuencia = value; }
    }
    public string Relacion
    {
        get { return _relacion; }
        set { _relacion = value; }
    }
    public string Alias
    {
        get { return _alias; }
        set { _alias = value; }
    }
}
