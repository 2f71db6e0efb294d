/*
 * Holds one tax entry: an id, flags for IEPS, retention and IVA exemption, and the tax name, rate,
 * base and amount. The flags are independent, and the amount is not computed from base and rate,
 * so a caller must keep TotalImpuesto consistent itself.
 */
namespace DrariNex
{
    public class csImpuestosFacturasNotaCredito
    {
        private int _idPartNotaCreditoImpuesto;
        private bool _usaIEPS;
        private bool _usaRetencion;
        private bool _exentoIVA;
        private string _impuesto = string.Empty;
        /// <summary>
        /// Starts at 0, and no scale such as fraction or percent is fixed here.
        /// </summary>
        private decimal _tasaImpuesto;
        private decimal _totalImpuesto;
        private decimal _baseImpuesto;

        public int IdPartNotaCreditoImpuesto { get => _idPartNotaCreditoImpuesto; set => _idPartNotaCreditoImpuesto = value; }
        public bool ExentoIVA { get => _exentoIVA; set => _exentoIVA = value; }
        public bool UsaIEPS { get => _usaIEPS; set => _usaIEPS = value; }
        public bool UsaRetencion { get => _usaRetencion; set => _usaRetencion = value; }
        public string Impuesto { get => _impuesto; set => _impuesto = value; }
        public decimal TasaImpuesto { get => _tasaImpuesto; set => _tasaImpuesto = value; }
        public decimal TotalImpuesto { get => _totalImpuesto; set => _totalImpuesto = value; }
        public decimal BaseImpuesto { get => _baseImpuesto; set => _baseImpuesto = value; }
    }
}
