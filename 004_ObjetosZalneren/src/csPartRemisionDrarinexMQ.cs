/*
 * Stores one line of a remision: the article, its quantity and description, then each amount in
 * two parallel fields suffixed Moneda and Pesos, covering unit price, import, discount, subtotal,
 * IEPS, IVA, both retentions and the total. No member computes anything, so every amount and rate
 * is kept exactly as the setter receives it. Keeping the Moneda and Pesos pairs and the totals
 * consistent with the rates is left to the code that fills the object. The line ties to its
 * remision only through IdRemision, which csRemisionDrarinexMQ does not set on the entries of
 * LstPartidas.
 */
using System;

namespace ObjetosZalneren
{
	/// <summary>
	/// Runtime serialization stores these private fields by name, so renaming or retyping one
	/// changes the serialized shape of every remision that contains this line.
	/// </summary>
	[Serializable]
	public class csPartRemisionDrarinexMQ
	{
		private int _idPartRemision = default(int);
		private int _idRemision = default(int);
		private int _idArticulo = default(int);
		private string _descripcion = string.Empty;
		private string _unidadMedida = string.Empty;
		/// <summary>
		/// Cantidad is a decimal, so fractional quantities can be represented; no sign or zero
		/// check is made.
		/// </summary>
		private decimal _cantidad = default(decimal);
		private decimal _precioUnitarioMoneda = default(decimal);
		private decimal _precioUnitarioPesos = default(decimal);
		private decimal _importeMoneda = default(decimal);
		private decimal _importePesos = default(decimal);
		private decimal _descuentoMoneda = default(decimal);
		private decimal _descuentoPesos = default(decimal);
		private decimal _subTotalMoneda = default(decimal);
		private decimal _subTotalPesos = default(decimal);
		/// <summary>
		/// Each tax block pairs a flag with a rate and two amounts. The flag does not zero the rate
		/// or the amounts, so a false UsaIEPS can sit beside nonzero IEPS values.
		/// </summary>
		private bool _usaIEPS = default(bool);
		private decimal _tasaIEPS = default(decimal);
		private decimal _IEPSMoneda = default(decimal);
		private decimal _IEPSPesos = default(decimal);
		private bool _exentoIVA = default(bool);
		private decimal _tasaIVA = default(decimal);
		private decimal _IVAMoneda = default(decimal);
		private decimal _IVAPesos = default(decimal);
		/// <summary>
		/// UsaRetencion controls nothing here: TasaRetISR, TasaRetIVA and their amounts stay as
		/// set. The parent remision has its own UsaRetencion, which is not copied down to its
		/// lines.
		/// </summary>
		private bool _usaRetencion = default(bool);
		private decimal _tasaRetISR = default(decimal);
		private decimal _retISRMoneda = default(decimal);
		private decimal _retISRPesos = default(decimal);
		private decimal _tasaRetIVA = default(decimal);
		private decimal _retIVAMoneda = default(decimal);
		private decimal _retIVAPesos = default(decimal);
		private decimal _totalMoneda = default(decimal);
		private decimal _totalPesos = default(decimal);
		/// <summary>
		/// Pedimento is free text with no format check.
		/// </summary>
		private string _pedimento = string.Empty;
		private string _observaciones = string.Empty;
		/// <summary>
		/// IdPredio, DescripcionPredio and Predial default to zero and empty strings, so a line
		/// that never sets them serializes with those defaults.
		/// </summary>
		private int _idPredio = default(int);
		private string _descripcionPredio = string.Empty;
		private string _predial = string.Empty;
		private string _objetoImp = string.Empty;

		public csPartRemisionDrarinexMQ()
		{
		}
		
		public int IdPartRemision { get => _idPartRemision; set => _idPartRemision = value; }
		public int IdRemision { get => _idRemision; set => _idRemision = value; }
		public int IdArticulo { get => _idArticulo; set => _idArticulo = value; }
		public string Descripcion { get => _descripcion; set => _descripcion = value; }
		public string UnidadMedida { get => _unidadMedida; set => _unidadMedida = value; }
		public decimal Cantidad { get => _cantidad; set => _cantidad = value; }
		public decimal PrecioUnitarioMoneda { get => _precioUnitarioMoneda; set => _precioUnitarioMoneda = value; }
		public decimal PrecioUnitarioPesos { get => _precioUnitarioPesos; set => _precioUnitarioPesos = value; }
		public decimal ImporteMoneda { get => _importeMoneda; set => _importeMoneda = value; }
		public decimal ImportePesos { get => _importePesos; set => _importePesos = value; }
		public decimal DescuentoMoneda { get => _descuentoMoneda; set => _descuentoMoneda = value; }
		public decimal DescuentoPesos { get => _descuentoPesos; set => _descuentoPesos = value; }
		public decimal SubTotalMoneda { get => _subTotalMoneda; set => _subTotalMoneda = value; }
		public decimal SubTotalPesos { get => _subTotalPesos; set => _subTotalPesos = value; }
		public bool UsaIEPS { get => _usaIEPS; set => _usaIEPS = value; }
		public decimal TasaIEPS { get => _tasaIEPS; set => _tasaIEPS = value; }
		public decimal IEPSMoneda { get => _IEPSMoneda; set => _IEPSMoneda = value; }
		public decimal IEPSPesos { get => _IEPSPesos; set => _IEPSPesos = value; }
		public bool ExentoIVA { get => _exentoIVA; set => _exentoIVA = value; }
		public decimal TasaIVA { get => _tasaIVA; set => _tasaIVA = value; }
		public decimal IVAMoneda { get => _IVAMoneda; set => _IVAMoneda = value; }
		public decimal IVAPesos { get => _IVAPesos; set => _IVAPesos = value; }
		public bool UsaRetencion { get => _usaRetencion; set => _usaRetencion = value; }
		public decimal TasaRetISR { get => _tasaRetISR; set => _tasaRetISR = value; }
		public decimal RetISRMoneda { get => _retISRMoneda; set => _retISRMoneda = value; }
		public decimal RetISRPesos { get => _retISRPesos; set => _retISRPesos = value; }
		public decimal TasaRetIVA { get => _tasaRetIVA; set => _tasaRetIVA = value; }
		public decimal RetIVAMoneda { get => _retIVAMoneda; set => _retIVAMoneda = value; }
		public decimal RetIVAPesos { get => _retIVAPesos; set => _retIVAPesos = value; }
		public decimal TotalMoneda { get => _totalMoneda; set => _totalMoneda = value; }
		public decimal TotalPesos { get => _totalPesos; set => _totalPesos = value; }
		public string Pedimento { get => _pedimento; set => _pedimento = value; }
		public string Observaciones { get => _observaciones; set => _observaciones = value; }
		public int IdPredio { get => _idPredio; set => _idPredio = value; }
		public string DescripcionPredio { get => _descripcionPredio; set => _descripcionPredio = value; }
		public string Predial { get => _predial; set => _predial = value; }
		public string ObjetoImp { get => _objetoImp; set => _objetoImp = value; }
	}
}
