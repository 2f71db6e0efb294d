/*
 * Holds one entry of an article's price list: a customer id, a VolumenMin to VolumenMax range and
 * a Precio. No check keeps VolumenMin at or below VolumenMax or stops ranges from overlapping.
 */
using System;

namespace ObjetosZalneren
{
	[Serializable]
	public class csListaPrecioDrarinexMQ
	{
		private int _idLista = default(int);
		private int _idCliente = default(int);
		private decimal _volumenMin = default(decimal);
		private decimal _volumenMax = default(decimal);
		private decimal _precio = default(decimal);

		public csListaPrecioDrarinexMQ()
		{
		}
		
		public int IdLista { get => _idLista; set => _idLista = value; }
		public int IdCliente { get => _idCliente; set => _idCliente = value; }
		public decimal VolumenMin { get => _volumenMin; set => _volumenMin = value; }
		public decimal VolumenMax { get => _volumenMax; set => _volumenMax = value; }
		public decimal Precio { get => _precio; set => _precio = value; }
	}
}
