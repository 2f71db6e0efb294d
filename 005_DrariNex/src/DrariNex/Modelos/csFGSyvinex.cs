/*
 * Carries five decimal amounts and a text concept as plain properties, marked so that .NET
 * serialization can process the object together with its fields.
 */
using System;

namespace DrariNex.Modelos
{
    /// <summary>
    /// Every field is a decimal or a string, so all of them can be serialized and none needs to be
    /// excluded.
    /// </summary>
    [Serializable]
    public class csFGSyvinex
    {
        /// <summary>
        /// Decimal amounts read 0 until assigned.
        /// </summary>
        private decimal _totalVentas;
        private decimal _gastos;
        private decimal _sueldos;
        private decimal _otros;
        /// <summary>
        /// Stored on its own: nothing here derives it from TotalVentas, Gastos, Sueldos or Otros,
        /// so callers must keep it consistent themselves.
        /// </summary>
        private decimal _totalAFacturar;
        private string _concepto = string.Empty;

        public decimal TotalVentas 
        {
            get
            {
                return _totalVentas;
            }
            set
            {
                _totalVentas = value;
            }
        }
        public decimal Gastos
        {
            get
            {
                return _gastos;
            }
            set
            {
                _gastos = value;
            }
        }
        public decimal Sueldos
        {
            get
            {
                return _sueldos;
            }
            set
            {
                _sueldos = value;
            }
        }
        public decimal Otros
        {
            get
            {
                return _otros;
            }
            set
            {
                _otros = value;
            }
        }
        public decimal TotalAFacturar
        {
            get
            {
                return _totalAFacturar;
            }
            set
            {
                _totalAFacturar = value;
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


    }
}
