/*
 * Carries one article's catalog, pricing and tax settings as a serializable value object, with a
 * list of csPartesArticuloDrarinexMQ entries. Every field starts at its type default or
 * string.Empty, and the parts list starts empty, so a new instance has no null members until a
 * setter assigns one. The properties pass values straight to and from their fields with no
 * validation, so rates, prices and flags are kept exactly as given.
 */
using System;
using System.Collections.Generic;

namespace ObjetosZalneren
{
	/// <summary>
	/// [Serializable] runtime serialization works on the private fields, so renaming or retyping a
	/// field changes the serialized shape. csPartesArticuloDrarinexMQ must stay serializable as
	/// well.
	/// </summary>
	[Serializable]
	public class csArticuloDrarinexMQ
	{
		private int _idArticulo = default(int);
		private string _codigo = string.Empty;
		private bool _suspendido = default(bool);
		private bool _afectaInventarios = default(bool);
		private string _descripcion = string.Empty;
		private string _detalle = string.Empty;
		private string _grupo = string.Empty;
		private string _linea = string.Empty;
		private string _unidadMedida = string.Empty;
		private string _codigoSat = string.Empty;
		private string _unidadMedidaSat = string.Empty;
		private string _fraccionArancelaria = string.Empty;
		private decimal _precioBase = default(decimal);
		private bool _usaIEPS = default(bool);
		/// <summary>
		/// TasaIEPS is stored apart from UsaIEPS, and nothing here clears the rate when the flag is
		/// false; the same holds for TasaIVA with ExentoIVA.
		/// </summary>
		private decimal _tasaIEPS = default(decimal);
		private bool _exentoIVA = default(bool);
		private decimal _tasaIVA = default(decimal);
		private bool _usaRetencion = default(bool);
		/// <summary>
		/// RetencionIVA and RetencionISR keep their values whatever UsaRetencion holds.
		/// </summary>
		private decimal _retencionIVA = default(decimal);
		private decimal _retencionISR = default(decimal);
		private string _objetoImp = string.Empty;

		private List<csPartesArticuloDrarinexMQ> _lstPartesArticulos = new List<csPartesArticuloDrarinexMQ>();

		public csArticuloDrarinexMQ()
		{
		}
		
		public int IdArticulo { get => _idArticulo; set => _idArticulo = value; }
		public string Codigo { get => _codigo; set => _codigo = value; }
		public bool Suspendido { get => _suspendido; set => _suspendido = value; }
		public bool AfectaInventarios { get => _afectaInventarios; set => _afectaInventarios = value; }
		public string Descripcion { get => _descripcion; set => _descripcion = value; }
		public string Detalle { get => _detalle; set => _detalle = value; }
		public string Grupo { get => _grupo; set => _grupo = value; }
		public string Linea { get => _linea; set => _linea = value; }
		public string UnidadMedida { get => _unidadMedida; set => _unidadMedida = value; }
		public string CodigoSat { get => _codigoSat; set => _codigoSat = value; }
		public string UnidadMedidaSat { get => _unidadMedidaSat; set => _unidadMedidaSat = value; }
		public string FraccionArancelaria { get => _fraccionArancelaria; set => _fraccionArancelaria = value; }
		/// <summary>
		/// PrecioBase is a single decimal. Volume prices are held in csListasPreciosDrarinexMQ,
		/// which refers to an article only through its own IdArticulo.
		/// </summary>
		public decimal PrecioBase { get => _precioBase; set => _precioBase = value; }
		public bool UsaIEPS { get => _usaIEPS; set => _usaIEPS = value; }
		public decimal TasaIEPS { get => _tasaIEPS; set => _tasaIEPS = value; }
		public bool ExentoIVA { get => _exentoIVA; set => _exentoIVA = value; }
		public decimal TasaIVA { get => _tasaIVA; set => _tasaIVA = value; }
		public bool UsaRetencion { get => _usaRetencion; set => _usaRetencion = value; }
		public decimal RetencionIVA { get => _retencionIVA; set => _retencionIVA = value; }
		public decimal RetencionISR { get => _retencionISR; set => _retencionISR = value; }
		public string ObjetoImp { get => _objetoImp; set => _objetoImp = value; }
		/// <summary>
		/// The setter swaps the whole list reference and accepts null, after which the getter
		/// returns null rather than an empty list.
		/// </summary>
		public List<csPartesArticuloDrarinexMQ> LstPartesArticulos { get => _lstPartesArticulos; set => _lstPartesArticulos = value; }
	}
}
