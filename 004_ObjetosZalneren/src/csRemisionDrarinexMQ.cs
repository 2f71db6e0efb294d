/*
 * Carries a remision header and its line items as one serializable object. The header stores
 * identification (the folio fields, Estado, Fecha), credit terms, the currency with TipoCambio,
 * four discount values and every document total twice, in a Moneda field and a Pesos field, plus
 * both totals written out as text. Nothing here computes or checks these values: the header totals
 * are not summed from LstPartidas, TipoCambio is not applied, and FechaVencimiento is not derived
 * from Fecha and DiasCredito. LstPartidas starts empty and keeps lines in insertion order.
 */
using System;
using System.Collections.Generic;

namespace ObjetosZalneren
{
	/// <summary>
	/// Runtime serialization walks the private fields, including LstPartidas, so
	/// csPartRemisionDrarinexMQ must stay [Serializable] for a remision to serialize.
	/// </summary>
	[Serializable]
	public class csRemisionDrarinexMQ
	{
		private int _idRemision = default(int);
		private string _folioInterno = string.Empty;
		private string _serie = string.Empty;
		private string _folio = string.Empty;
		private string _estado = string.Empty;
		/// <summary>
		/// Fecha and FechaVencimiento default to DateTime.MinValue, which is the value an unset
		/// date shows.
		/// </summary>
		private DateTime _fecha = default(DateTime);
		private bool _usaRetencion = default(bool);
		/// <summary>
		/// Contado and DiasCredito are independent of each other, so a cash remision can still
		/// carry a nonzero DiasCredito unless the caller clears it.
		/// </summary>
		private bool _contado = default(bool);
		private int _idCliente = default(int);
		private int _diasCredito = default(int);
		private DateTime _fechaVencimiento = default(DateTime);
		private string _moneda = string.Empty;
		/// <summary>
		/// TipoCambio defaults to zero, and dividing a decimal by it before it is set throws
		/// DivideByZeroException.
		/// </summary>
		private decimal _tipoCambio = default(decimal);
		/// <summary>
		/// Descuento1 to Descuento4 are four separate stored values. This class neither combines
		/// them nor relates them to DescuentoMoneda and DescuentoPesos.
		/// </summary>
		private decimal _descuento1 = default(decimal);
		private decimal _descuento2 = default(decimal);
		private decimal _descuento3 = default(decimal);
		private decimal _descuento4 = default(decimal);
		private decimal _importeMoneda = default(decimal);
		private decimal _importePesos = default(decimal);
		private decimal _descuentoMoneda = default(decimal);
		private decimal _descuentoPesos = default(decimal);
		private decimal _IEPSMoneda = default(decimal);
		private decimal _IEPSPesos = default(decimal);
		private decimal _subTotalMoneda = default(decimal);
		private decimal _subTotalPesos = default(decimal);
		private decimal _IVAMoneda = default(decimal);
		private decimal _IVAPesos = default(decimal);
		private decimal _retISRMoneda = default(decimal);
		private decimal _retISRPesos = default(decimal);
		private decimal _retIVAMoneda = default(decimal);
		private decimal _retIVAPesos = default(decimal);
		private decimal _totalMoneda = default(decimal);
		private decimal _totalPesos = default(decimal);
		/// <summary>
		/// The Letras fields are text kept beside the numeric totals; changing TotalMoneda or
		/// TotalPesos does not update them.
		/// </summary>
		private string _totalMonedaLetras = string.Empty;
		private string _totalPesosLetras = string.Empty;
		/// <summary>
		/// MotivoCancelacion is stored whatever Estado holds, and nothing clears it when Estado
		/// changes.
		/// </summary>
		private string _motivoCancelacion = string.Empty;
		private string _observaciones = string.Empty;

		private List<csPartRemisionDrarinexMQ> _lstPartidas = new List<csPartRemisionDrarinexMQ>();

		public csRemisionDrarinexMQ()
		{
		}

		public int IdRemision { get => _idRemision; set => _idRemision = value; }
		public string FolioInterno { get => _folioInterno; set => _folioInterno = value; }
		public string Serie { get => _serie; set => _serie = value; }
		public string Folio { get => _folio; set => _folio = value; }
		public string Estado { get => _estado; set => _estado = value; }
		public DateTime Fecha { get => _fecha; set => _fecha = value; }
		public bool UsaRetencion { get => _usaRetencion; set => _usaRetencion = value; }
		public bool Contado { get => _contado; set => _contado = value; }
		public int IdCliente { get => _idCliente; set => _idCliente = value; }
		public int DiasCredito { get => _diasCredito; set => _diasCredito = value; }
		public DateTime FechaVencimiento { get => _fechaVencimiento; set => _fechaVencimiento = value; }
		public string Moneda { get => _moneda; set => _moneda = value; }
		public decimal TipoCambio { get => _tipoCambio; set => _tipoCambio = value; }
		public decimal Descuento1 { get => _descuento1; set => _descuento1 = value; }
		public decimal Descuento2 { get => _descuento2; set => _descuento2 = value; }
		public decimal Descuento3 { get => _descuento3; set => _descuento3 = value; }
		public decimal Descuento4 { get => _descuento4; set => _descuento4 = value; }
		public decimal ImporteMoneda { get => _importeMoneda; set => _importeMoneda = value; }
		public decimal ImportePesos { get => _importePesos; set => _importePesos = value; }
		public decimal DescuentoMoneda { get => _descuentoMoneda; set => _descuentoMoneda = value; }
		public decimal DescuentoPesos { get => _descuentoPesos; set => _descuentoPesos = value; }
		public decimal IEPSMoneda { get => _IEPSMoneda; set => _IEPSMoneda = value; }
		public decimal IEPSPesos { get => _IEPSPesos; set => _IEPSPesos = value; }
		public decimal SubTotalMoneda { get => _subTotalMoneda; set => _subTotalMoneda = value; }
		public decimal SubTotalPesos { get => _subTotalPesos; set => _subTotalPesos = value; }
		public decimal IVAMoneda { get => _IVAMoneda; set => _IVAMoneda = value; }
		public decimal IVAPesos { get => _IVAPesos; set => _IVAPesos = value; }
		public decimal RetISRMoneda { get => _retISRMoneda; set => _retISRMoneda = value; }
		public decimal RetISRPesos { get => _retISRPesos; set => _retISRPesos = value; }
		public decimal RetIVAMoneda { get => _retIVAMoneda; set => _retIVAMoneda = value; }
		public decimal RetIVAPesos { get => _retIVAPesos; set => _retIVAPesos = value; }
		public decimal TotalMoneda { get => _totalMoneda; set => _totalMoneda = value; }
		public decimal TotalPesos { get => _totalPesos; set => _totalPesos = value; }
		public string TotalMonedaLetras { get => _totalMonedaLetras; set => _totalMonedaLetras = value; }
		public string TotalPesosLetras { get => _totalPesosLetras; set => _totalPesosLetras = value; }
		public string MotivoCancelacion { get => _motivoCancelacion; set => _motivoCancelacion = value; }
		public string Observaciones { get => _observaciones; set => _observaciones = value; }

		/// <summary>
		/// The setter replaces the list and accepts null. Each line item keeps its own IdRemision,
		/// which this class does not set.
		/// </summary>
		public List<csPartRemisionDrarinexMQ> LstPartidas { get => _lstPartidas; set => _lstPartidas = value; }
	}
}
