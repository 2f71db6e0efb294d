/// <summary>
/// Holds one part of an article: its own id, the IdArticulo it belongs to, a description starting
/// empty and a decimal Cantidad starting at zero; values are stored as given, with no checks.
/// </summary>
public class csParteArticulo
{
    private int _idParteArticulo;
    public int IdParteArticulo
    {
        get { return _idParteArticulo; }
        set { _idParteArticulo = value; }
    }

    private int _idArticulo;
    public int IdArticulo
    {
        get { return _idArticulo; }
        set { _idArticulo = value; }
    }

    private string _descripcion = string.Empty;
    public string Descripcion
    {
        get { return _descripcion; }
        set { _descripcion = value; }
    }
    private decimal _cantidad;
    public decimal Cantidad
    {
        get { return _cantidad; }
        set { _cantidad = value; }
    }
}
