/*
 * Holds one trailer row for a carta porte as three string properties (id, type and plates), each
 * starting as an empty string; nothing validates or normalises them.
 */
namespace RalnoNor
{
  public class csCartaPorteRemolques
  {
    #region Variables
    /// <summary>
    /// Unlike the int IdCartaPorte on csCartaPorte, this id is kept as text.
    /// </summary>
    private string _idRemolque = string.Empty;
    private string _tipoRemolque = string.Empty;
    private string _placasRemolque = string.Empty;
    #endregion

    #region Constructor
    public csCartaPorteRemolques()
    {
    }
    #endregion

    #region Propiedades
    public string TipoRemolque
    {
      get { return _tipoRemolque; }
      set { _tipoRemolque = value; }
    }

    public string PlacasRemolque
    {
      get { return _placasRemolque; }
      set { _placasRemolque = value; }
    }

    public string IdRemolque
    {
      get { return _idRemolque; }
      set { _idRemolque = value; }
    }
    #endregion
  }
}
