/*
 * Holds one row of data with a tree position, currency data, amounts, one tax breakdown and four
 * flags, all as pass-through properties. No member computes or checks anything. Every total, rate
 * and flag holds exactly what a caller assigned, and the code that fills them must keep them
 * consistent. Unassigned decimals and ints read 0, strings read empty, the date reads
 * DateTime.MinValue and the flags read false.
 */
using System;

namespace DrariNex.Modelos
{
    public class csRemisionGlobal
    {
        /// <summary>
        /// Id, ParentId and Nivel are plain ints; nothing here checks that ParentId names an
        /// existing Id or that Nivel agrees with ParentId, and 0 is also the value of an unset
        /// field.
        /// </summary>
        private int _id;
        private int _parentId;
        private int _nivel;
        private int _idPartFacturaGlobal;
        private string _moneda = string.Empty;
        /// <summary>
        /// TipoCambio defaults to 0, so a caller that multiplies an amount by it before setting it
        /// gets 0, e.g. 150.00 × 0 = 0.
        /// </summary>
        private decimal _tipoCambio;
        private int _idRemision;
        private string _folio = string.Empty;
        /// <summary>
        /// An unset Fecha is DateTime.MinValue, which cannot be told apart from a real value of
        /// that date.
        /// </summary>
        private DateTime _fecha;
        private decimal _importe;
        private decimal _descuento;
        /// <summary>
        /// No arithmetic ties the amounts together: SubTotal is not derived from Importe and
        /// Descuento, nor Total from SubTotal and the tax amounts, so changing one leaves the
        /// others stale.
        /// </summary>
        private decimal _subTotal;
        private decimal _IEPS;
        private decimal _IVA;
        private decimal _retISR;
        private decimal _retIVA;
        private decimal _total;
        private string _impuesto = string.Empty;
        /// <summary>
        /// Impuesto, Tasa, BaseImpuesto and TotalImpuesto hold one tax name, rate, base and total
        /// per object. TotalImpuesto is stored, not computed, so it need not equal BaseImpuesto ×
        /// Tasa: with base 100 and rate 0.16 it still holds whatever was assigned.
        /// </summary>
        private decimal _tasa;
        private decimal _baseImpuesto;
        private decimal _totalImpuesto;
        /// <summary>
        /// The four flags start false and nothing here links them to the amounts, so IVA can be
        /// non-zero while ExentoIVA is true, or IEPS non-zero while UsaIEPS is false.
        /// </summary>
        private bool _exentoIVA;
        private bool _usaIEPS;
        private bool _usaRetencion;
        private bool _enUso;

        public int Id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }
        public int ParentId
        {
            get
            {
                return _parentId;
            }
            set
            {
                _parentId = value;
            }
        }
        public int Nivel
        {
            get
            {
                return _nivel;
            }
            set
            {
                _nivel = value;
            }
        }
        public int IdPartFacturaGlobal
        {
            get
            {
                return _idPartFacturaGlobal;
            }
            set
            {
                _idPartFacturaGlobal = value;
            }
        }
        public string Moneda
        {
            get
            {
                return _moneda;
            }
            set
            {
                _moneda = value;
            }
        }
        public decimal TipoCambio
        {
            get
            {
                return _tipoCambio;
            }
            set
            {
                _tipoCambio = value;
            }
        }
        public int IdRemision
        {
            get
            {
                return _idRemision;
            }
            set
            {
                _idRemision = value;
            }
        }
        public string Folio
        {
            get
            {
                return _folio;
            }
            set
            {
                _folio = value;
            }
        }
        public DateTime Fecha
        {
            get
            {
                return _fecha;
            }
            set
            {
                _fecha = value;
            }
        }
        public decimal Importe
        {
            get
            {
                return _importe;
            }
            set
            {
                _importe = value;
            }
        }
        public decimal Descuento
        {
            get
            {
                return _descuento;
            }
            set
            {
                _descuento = value;
            }
        }
        public decimal SubTotal
        {
            get
            {
                return _subTotal;
            }
            set
            {
                _subTotal = value;
            }
        }
        public decimal IEPS
        {
            get
            {
                return _IEPS;
            }
            set
            {
                _IEPS = value;
            }
        }
        public decimal IVA
        {
            get
            {
                return _IVA;
            }
            set
            {
                _IVA = value;
            }
        }
        public decimal RetISR
        {
            get
            {
                return _retISR;
            }
            set
            {
                _retISR = value;
            }
        }
        public decimal RetIVA
        {
            get
            {
                return _retIVA;
            }
            set
            {
                _retIVA = value;
            }
        }
        public decimal Total
        {
            get
            {
                return _total;
            }
            set
            {
                _total = value;
            }
        }
        public string Impuesto
        {
            get
            {
                return _impuesto;
            }
            set
            {
                _impuesto = value;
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
        public decimal BaseImpuesto
        {
            get
            {
                return _baseImpuesto;
            }
            set
            {
                _baseImpuesto = value;
            }
        }
        public decimal TotalImpuesto
        {
            get
            {
                return _totalImpuesto;
            }
            set
            {
                _totalImpuesto = value;
            }
        }
        public bool ExentoIVA
        {
            get
            {
                return _exentoIVA;
            }
            set
            {
                _exentoIVA = value;
            }
        }
        public bool UsaIEPS
        {
            get
            {
                return _usaIEPS;
            }
            set
            {
                _usaIEPS = value;
            }
        }
        public bool UsaRetencion
        {
            get
            {
                return _usaRetencion;
            }
            set
            {
                _usaRetencion = value;
            }
        }
        /// <summary>
        /// EnUso is only stored; setting it locks nothing and no code here reads it.
        /// </summary>
        public bool EnUso
        {
            get
            {
                return _enUso;
            }
            set
            {
                _enUso = value;
            }
        }

    }
}
