/*
 * Holds one record made of an id, two strings, a rate and an amount, in pass-through properties
 * that store exactly what they are given.
 */
namespace DrariNex.Modelos
{
    public class csImpuestoLocal
    {
        /// <summary>
        /// IdImpuestoLocal reads 0 until set.
        /// </summary>
        private int _idImpuestoLocal;
        private string _tipo = string.Empty;
        private string _concepto = string.Empty;
        /// <summary>
        /// Tasa and ImporteMoneda are independent: no code here computes the amount from the rate,
        /// and neither is range-checked, so negative values are kept as given.
        /// </summary>
        private decimal _tasa;
        private decimal _importeMoneda;
        public int IdImpuestoLocal
        {
            get
            {
                return _idImpuestoLocal;
            }
            set
            {
                _idImpuestoLocal = value;
            }
        }
        public string Tipo
        {
            get
            {
                return _tipo;
            }
            set
            {
                _tipo = value;
            }
        }
        public string Concepto
        {
            get
            {
                return _concepto;
            }
            set
            {
                _concepto = value;
            }
        }
        public decimal Tasa
        {
            get
            {
                return _tasa;
            }
            set
            {
                _tasa = value;
            }
        }
        public decimal ImporteMoneda
        {
            get
            {
                return _importeMoneda;
            }
            set
            {
                _importeMoneda = value;
            }
        }

    }
}
