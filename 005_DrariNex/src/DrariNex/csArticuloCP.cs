/*
 * Describes one goods line of a transport document as a serializable data holder. It keeps article
 * identity and catalog codes, hazardous-material and packaging data, quantity, weight and value,
 * an optional block of COFEPRIS details, and a bindable list of csCantidadTransporta entries.
 * Nothing here computes or validates: every property reads and writes its field directly, so
 * keeping the pieces consistent is up to the callers. Because the type is [Serializable], every
 * private field travels with a serialized instance, including the nested list and its items.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DrariNex
{
    /// <summary>
    /// Serialization walks the whole object graph, which works because csCantidadTransporta, the
    /// only nested element type, is also marked [Serializable].
    /// </summary>
    [Serializable]
    public class csArticuloCP
    {
        /// <summary>
        /// IdCartaPorteMercancia, IdMercancia and IdArticulo are separate values of different
        /// types, and none is derived from another.
        /// </summary>
        private int _idCartaPorteMercancia;
        private string _idMercancia = string.Empty;
        private int _idArticulo;
        private string _codigo = string.Empty;
        private string _descripcion = string.Empty;
        private string _unidadMedida = string.Empty;
        private string _codigoSAT = string.Empty;
        private string _unidadSAT = string.Empty;

        /// <summary>
        /// MaterialPeligroso is not linked to ClaveMaterialPeligroso or the packaging strings:
        /// clearing the flag leaves those strings as they were, and setting them does not set the
        /// flag.
        /// </summary>
        private bool _materialPeligroso;
        private string _claveMaterialPeligroso = string.Empty;
        private string _embalaje = string.Empty;
        private string _descripcionEmbalaje = string.Empty;
        private bool _ambos;

        /// <summary>
        /// These numeric fields start at 0, so an article that was never filled in reads as zero
        /// quantity, weight and value rather than as missing.
        /// </summary>
        private decimal _cantidad;
        private decimal _pesoKG;
        private decimal _valorMercancia;

        //Complemeto COFEPRIS
        private bool _usaCofepris;
        /// <summary>
        /// Unlike the strings above, the COFEPRIS strings have no initializer, so they read as null
        /// until assigned, and code that trims or concatenates them must allow for null.
        /// UsaCofepris neither clears nor checks them.
        /// </summary>
        private string _sectorCOFEPRIS;
        private string _nombreIngredienteActivo;
        private string _nombreQuimico;
        private string _denominacionGenericaProducto;
        private string _denominacionDistintivaProducto;
        private string _fabricante;
        private string _loteMedicamento;
        private string _formaFarmaceutica;
        private string _condicionesEspecialesTransp;
        private string _registroSanitarioFolioAutorizacion;
        private string _permisoImportacion;
        private string _folioImportacionVUCEM;
        private string _numCAS;
        private string _razonSocialEmpImp;
        private string _numRegSanPlagCOFEPRIS;
        private string _datosFabricante;
        private string _datosFormulador;
        private string _datosMaquilador;
        private string _usoAutorizado;
        /// <summary>
        /// Nullable, so a missing expiry date stays distinct from DateTime.MinValue; it is null on
        /// a new instance.
        /// </summary>
        private DateTime? _fechaCaducidad;
        //Fin Complemeto COFEPRIS
        private BindingList<csCantidadTransporta> _lstCantidadTransporta = new BindingList<csCantidadTransporta>();

        public int IdCartaPorteMercancia { get => _idCartaPorteMercancia; set => _idCartaPorteMercancia = value; }
        public string IdMercancia { get => _idMercancia; set => _idMercancia = value; }
        public int IdArticulo { get => _idArticulo; set => _idArticulo = value; }
        public string Descripcion { get => _descripcion; set => _descripcion = value; }
        public string UnidadMedida { get => _unidadMedida; set => _unidadMedida = value; }
        public string CodigoSAT { get => _codigoSAT; set => _codigoSAT = value; }
        public string UnidadSAT { get => _unidadSAT; set => _unidadSAT = value; }
        public bool MaterialPeligroso { get => _materialPeligroso; set => _materialPeligroso = value; }
        public bool Ambos { get => _ambos; set => _ambos = value; }
        public decimal Cantidad { get => _cantidad; set => _cantidad = value; }
        public decimal PesoKG { get => _pesoKG; set => _pesoKG = value; }
        public decimal ValorMercancia { get => _valorMercancia; set => _valorMercancia = value; }
        public string ClaveMaterialPeligroso { get => _claveMaterialPeligroso; set => _claveMaterialPeligroso = value; }
        public string Embalaje { get => _embalaje; set => _embalaje = value; }
        public string DescripcionEmbalaje { get => _descripcionEmbalaje; set => _descripcionEmbalaje = value; }
        public string Codigo { get => _codigo; set => _codigo = value; }
        public bool UsaCofepris { get => _usaCofepris; set => _usaCofepris = value; }
        public string SectorCOFEPRIS { get => _sectorCOFEPRIS; set => _sectorCOFEPRIS = value; }
        public string NombreIngredienteActivo { get => _nombreIngredienteActivo; set => _nombreIngredienteActivo = value; }
        public string NombreQuimico { get => _nombreQuimico; set => _nombreQuimico = value; }
        public string DenominacionGenericaProducto { get => _denominacionGenericaProducto; set => _denominacionGenericaProducto = value; }
        public string DenominacionDistintivaProducto { get => _denominacionDistintivaProducto; set => _denominacionDistintivaProducto = value; }
        public string Fabricante { get => _fabricante; set => _fabricante = value; }
        public string LoteMedicamento { get => _loteMedicamento; set => _loteMedicamento = value; }
        public string FormaFarmaceutica { get => _formaFarmaceutica; set => _formaFarmaceutica = value; }
        public string CondicionesEspecialesTransp { get => _condicionesEspecialesTransp; set => _condicionesEspecialesTransp = value; }
        public string RegistroSanitarioFolioAutorizacion { get => _registroSanitarioFolioAutorizacion; set => _registroSanitarioFolioAutorizacion = value; }
        public string PermisoImportacion { get => _permisoImportacion; set => _permisoImportacion = value; }
        public string FolioImportacionVUCEM { get => _folioImportacionVUCEM; set => _folioImportacionVUCEM = value; }
        public string NumCAS { get => _numCAS; set => _numCAS = value; }
        public string RazonSocialEmpImp { get => _razonSocialEmpImp; set => _razonSocialEmpImp = value; }
        public string NumRegSanPlagCOFEPRIS { get => _numRegSanPlagCOFEPRIS; set => _numRegSanPlagCOFEPRIS = value; }
        public string DatosFabricante { get => _datosFabricante; set => _datosFabricante = value; }
        public string DatosFormulador { get => _datosFormulador; set => _datosFormulador = value; }
        public string DatosMaquilador { get => _datosMaquilador; set => _datosMaquilador = value; }
        public string UsoAutorizado { get => _usoAutorizado; set => _usoAutorizado = value; }
        public DateTime? FechaCaducidad { get => _fechaCaducidad; set => _fechaCaducidad = value; }
        /// <summary>
        /// BindingList raises ListChanged when items are added or removed, which lets a bound grid
        /// refresh. The setter swaps in a different list object, so a control still bound to the
        /// previous list will not see the new one. Assigning null leaves the property null despite
        /// the initializer.
        /// </summary>
        public BindingList<csCantidadTransporta> LstCantidadTransporta { get => _lstCantidadTransporta; set => _lstCantidadTransporta = value; }
    }
}
