/*
 * Holds the foreign-trade data of one document: certificate and exporter numbers, an Incoterm and
 * notes, an address block, a USD exchange rate and total, and a second address block for the
 * receiver with a tax id. Every string starts empty and every number at 0. Properties pass values
 * through unchanged, so no formatting or validation of codes, postal codes or countries is done
 * here. Not marked [Serializable].
 */
namespace DrariNex
{
    public class csComercioExterior
    {
        /// <summary>
        /// CertificadoOrigen is an int rather than a bool, so it can hold any integer and nothing
        /// limits it to particular values.
        /// </summary>
        private int _certificadoOrigen;
        private string _numeroCertificado = string.Empty;
        private string _numeroExportadorConfiable = string.Empty;
        private string _incoterm = string.Empty;
        private string _observaciones = string.Empty;
        /// <summary>
        /// The first address block has no suffix and no name or tax id, while the Receptor block
        /// repeats the same parts with its own name and IdTributarioReceptor. The two blocks are
        /// independent, and nothing copies one to the other.
        /// </summary>
        private string _direccion = string.Empty;
        private string _numExt = string.Empty;
        private string _numInt = string.Empty;
        private string _pais = string.Empty;
        private string _colonia = string.Empty;
        private string _localidad = string.Empty;
        private string _referencia = string.Empty;
        private string _municipio = string.Empty;
        private string _estado = string.Empty;
        private string _codigoPostal = string.Empty;
        /// <summary>
        /// TipoCambioUSD and TotalUSD are stored separately. TotalUSD is not computed from the
        /// rate, so changing TipoCambioUSD leaves TotalUSD as it was. Both start at 0.
        /// </summary>
        private decimal _tipoCambioUSD;
        private decimal _totalUSD;
        private string _nombreReceptor = string.Empty;
        /// <summary>
        /// Kept as a string, so leading zeros and letters in a foreign tax id survive.
        /// </summary>
        private string _idTributarioReceptor = string.Empty;
        private string _calleReceptor = string.Empty;
        private string _numExtReceptor = string.Empty;
        private string _numIntReceptor = string.Empty;
        private string _paisReceptor = string.Empty;
        private string _coloniaReceptor = string.Empty;
        private string _localidadReceptor = string.Empty;
        private string _referenciaReceptor = string.Empty;
        private string _municipioReceptor = string.Empty;
        private string _estadoReceptor = string.Empty;
        private string _codigoPostalReceptor = string.Empty;

        /// <summary>
        /// Properties follow the fields one-for-one with no side effects; assigning null to any
        /// string property stores null, overriding the empty-string default.
        /// </summary>
        public int CertificadoOrigen { get => _certificadoOrigen; set => _certificadoOrigen = value; }
        public string NumeroCertificado { get => _numeroCertificado; set => _numeroCertificado = value; }
        public string NumeroExportadorConfiable { get => _numeroExportadorConfiable; set => _numeroExportadorConfiable = value; }
        public string Incoterm { get => _incoterm; set => _incoterm = value; }
        public string Observaciones { get => _observaciones; set => _observaciones = value; }
        public string Direccion { get => _direccion; set => _direccion = value; }
        public string NumExt { get => _numExt; set => _numExt = value; }
        public string NumInt { get => _numInt; set => _numInt = value; }
        public string Pais { get => _pais; set => _pais = value; }
        public string Colonia { get => _colonia; set => _colonia = value; }
        public string Localidad { get => _localidad; set => _localidad = value; }
        public string Referencia { get => _referencia; set => _referencia = value; }
        public string Municipio { get => _municipio; set => _municipio = value; }
        public string Estado { get => _estado; set => _estado = value; }
        public string CodigoPostal { get => _codigoPostal; set => _codigoPostal = value; }
        public decimal TipoCambioUSD { get => _tipoCambioUSD; set => _tipoCambioUSD = value; }
        public decimal TotalUSD { get => _totalUSD; set => _totalUSD = value; }
        public string NombreReceptor { get => _nombreReceptor; set => _nombreReceptor = value; }
        public string IdTributarioReceptor { get => _idTributarioReceptor; set => _idTributarioReceptor = value; }
        public string CalleReceptor { get => _calleReceptor; set => _calleReceptor = value; }
        public string NumExtReceptor { get => _numExtReceptor; set => _numExtReceptor = value; }
        public string NumIntReceptor { get => _numIntReceptor; set => _numIntReceptor = value; }
        public string PaisReceptor { get => _paisReceptor; set => _paisReceptor = value; }
        public string ColoniaReceptor { get => _coloniaReceptor; set => _coloniaReceptor = value; }
        public string LocalidadReceptor { get => _localidadReceptor; set => _localidadReceptor = value; }
        public string ReferenciaReceptor { get => _referenciaReceptor; set => _referenciaReceptor = value; }
        public string MunicipioReceptor { get => _municipioReceptor; set => _municipioReceptor = value; }
        public string EstadoReceptor { get => _estadoReceptor; set => _estadoReceptor = value; }
        public string CodigoPostalReceptor { get => _codigoPostalReceptor; set => _codigoPostalReceptor = value; }
    }
}
