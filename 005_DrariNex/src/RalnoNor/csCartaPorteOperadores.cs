/*
 * Holds one operator row for a carta porte as four string properties (id, RFC, name and licence),
 * each starting as an empty string and stored without validation or formatting.
 */
namespace RalnoNor
{
  public class csCartaPorteOperadores
  {
    #region Variables
    /// <summary>
    /// IdOperador is a string, so ids are stored and compared as text, not numbers.
    /// </summary>
    private string _idOperador = string.Empty;
    private string _RFC_Operador = string.Empty;
    private string _nombre_Operador = string.Empty;
    private string _licencia_Operador = string.Empty;
    #endregion

    #region Constructor
    public csCartaPorteOperadores()
    {
    }
    #endregion

    #region Propiedades
    public string IdOperador
    {
      get { return _idOperador; }
      set { _idOperador = value; }
    }

    public string RFC_Operador
    {
      get { return _RFC_Operador; }
      set { _RFC_Operador = value; }
    }

    public string Nombre_Operador
    {
      get { return _nombre_Operador; }
      set { _nombre_Operador = value; }
    }

    public string Licencia_Operador
    {
      get { return _licencia_Operador; }
      set { _licencia_Operador = value; }
    }
    #endregion
  }
}
