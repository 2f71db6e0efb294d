/*
 * Holds the data of one carta porte as plain properties: scalar fields for totals, vehicle, permit
 * and insurance details, plus four child lists for locations, trailers, operators and goods. Each
 * instance creates the child lists as empty BindingLists, so callers can add rows at once and
 * bound grids see additions and removals. No total is computed from the lists. TotalMercancias,
 * TotalPeso and TotalDistancia hold whatever the caller stores, and nothing keeps them in step
 * with the list contents.
 */
using System;

using System.ComponentModel;

namespace RalnoNor
{
  public class csCartaPorte
  {
    #region Variables
    /// <summary>
    /// False by default; the class only stores the flag.
    /// </summary>
    private bool _logisticaInversa;

    /// <summary>
    /// Starts at zero; this class never assigns or checks it.
    /// </summary>
    private int _idCartaPorte;
    /// <summary>
    /// Not derived from LstMercancias.Count; a caller that adds or removes goods must update it
    /// itself.
    /// </summary>
    private int _totalMercancias;
    /// <summary>
    /// Stored as a bare int with no range check, so any year, including zero, is accepted.
    /// </summary>
    private int _anioAutotransporte;
    
    /// <summary>
    /// Decimal totals start at zero and are never recomputed from the location or goods lists.
    /// </summary>
    private decimal _totalDistancia;
    private decimal _totalPeso;
    private decimal _primaSeguroCarga;
    private decimal _pesoBrutoVehicular;

    /// <summary>
    /// Every string field starts as string.Empty, so unset values read as empty text rather than
    /// null unless a setter is given null.
    /// </summary>
    private string _version = string.Empty;
    private string _IDCCP = string.Empty;
    private string _descripcionAutotransporte = string.Empty;
    private string _numPermisoSCT = string.Empty;
    private string _permisoSCT = string.Empty;
    private string _configAutotransporte = string.Empty;
    private string _placasAutotransporte = string.Empty;
    private string _aseguradoraRespCivil = string.Empty;
    private string _polizaRespCivil = string.Empty;
    private string _aseguradoraMedioAmb = string.Empty;
    private string _polizaMedioAmb = string.Empty;
    private string _aseguradoraCarga = string.Empty;
    private string _polizaCarga = string.Empty;

    /// <summary>
    /// Child collections are built per instance, so two csCartaPorte objects share a list only if a
    /// setter assigns the same one to both.
    /// </summary>
    private BindingList<csCartaPorteUbicaciones> _lstUbicaciones = new BindingList<csCartaPorteUbicaciones>();
    private BindingList<csCartaPorteRemolques> _lstRemolques = new BindingList<csCartaPorteRemolques>();
    private BindingList<csCartaPorteOperadores> _lstOperadores = new BindingList<csCartaPorteOperadores>();
    private BindingList<csArticuloCP> _lstMercancias = new BindingList<csArticuloCP>();
    #endregion

    #region Constructor
    public csCartaPorte()
    {
    }
    #endregion

    #region Propiedades
    public bool LogisticaInversa
    {
      get { return _logisticaInversa; }
      set { _logisticaInversa = value; }
    }

    public int IdCartaPorte
    {
      get { return _idCartaPorte; }
      set { _idCartaPorte = value; }
    }

    public int TotalMercancias
    {
      get { return _totalMercancias; }
      set { _totalMercancias = value; }
    }

    public int AnioAutotransporte
    {
      get { return _anioAutotransporte; }
      set { _anioAutotransporte = value; }
    }

    public decimal TotalDistancia
    {
      get { return _totalDistancia; }
      set { _totalDistancia = value; }
    }

    public decimal TotalPeso
    {
      get { return _totalPeso; }
      set { _totalPeso = value; }
    }

    public decimal PrimaSeguroCarga
    {
      get { return _primaSeguroCarga; }
      set { _primaSeguroCarga = value; }
    }

    public decimal PesoBrutoVehicular
    {
      get { return _pesoBrutoVehicular; }
      set { _pesoBrutoVehicular = value; }
    }

    public string Version
    {
      get { return _version; }
      set { _version = value; }
    }

    public string IDCCP
    {
      get { return _IDCCP; }
      set { _IDCCP = value; }
    }

    public string DescripcionAutotransporte
    {
      get { return _descripcionAutotransporte; }
      set { _descripcionAutotransporte = value; }
    }

    /// <summary>
    /// PermisoSCT and NumPermisoSCT are separate fields; setting one leaves the other untouched.
    /// </summary>
    public string PermisoSCT
    {
      get { return _permisoSCT; }
      set { _permisoSCT = value; }
    }

    public string NumPermisoSCT
    {
      get { return _numPermisoSCT; }
      set { _numPermisoSCT = value; }
    }

    public string ConfigAutotransporte
    {
      get { return _configAutotransporte; }
      set { _configAutotransporte = value; }
    }

    public string PlacasAutotransporte
    {
      get { return _placasAutotransporte; }
      set { _placasAutotransporte = value; }
    }

    public string AseguradoraRespCivil
    {
      get { return _aseguradoraRespCivil; }
      set { _aseguradoraRespCivil = value; }
    }

    public string PolizaRespCivil
    {
      get { return _polizaRespCivil; }
      set { _polizaRespCivil = value; }
    }

    public string AseguradoraMedioAmb
    {
      get { return _aseguradoraMedioAmb; }
      set { _aseguradoraMedioAmb = value; }
    }

    public string PolizaMedioAmb
    {
      get { return _polizaMedioAmb; }
      set { _polizaMedioAmb = value; }
    }

    public string AseguradoraCarga
    {
      get { return _aseguradoraCarga; }
      set { _aseguradoraCarga = value; }
    }

    public string PolizaCarga
    {
      get { return _polizaCarga; }
      set { _polizaCarga = value; }
    }

    /// <summary>
    /// This and the other list setters swap the instance. References to the old BindingList keep
    /// the old rows, and null replaces the empty default.
    /// </summary>
    public BindingList<csCartaPorteUbicaciones> LstUbicaciones
    {
      get { return _lstUbicaciones; }
      set { _lstUbicaciones = value; }
    }

    public BindingList<csCartaPorteRemolques> LstRemolques
    {
      get { return _lstRemolques; }
      set { _lstRemolques = value; }
    }

    public BindingList<csCartaPorteOperadores> LstOperadores
    {
      get { return _lstOperadores; }
      set { _lstOperadores = value; }
    }

    public BindingList<csArticuloCP> LstMercancias
    {
      get { return _lstMercancias; }
      set { _lstMercancias = value; }
    }
    #endregion
  }
}
