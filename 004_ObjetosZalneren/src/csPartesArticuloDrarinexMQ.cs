/*
 * Links an article to one part through IdArticulo and IdParte, with a decimal Cantidad. These
 * entries fill the LstPartesArticulos of csArticuloDrarinexMQ, which does not set IdArticulo on
 * them.
 */
using System;

namespace ObjetosZalneren
{
	[Serializable]
	public class csPartesArticuloDrarinexMQ
	{
		private int _idParteArticulo = default(int);
		private int _idArticulo = default(int);
		private int _idParte = default(int);
		private decimal _cantidad = default(decimal);

		public csPartesArticuloDrarinexMQ()
		{
		}
		
		public int IdParteArticulo { get => _idParteArticulo; set => _idParteArticulo = value; }
		public int IdArticulo { get => _idArticulo; set => _idArticulo = value; }
		public int IdParte { get => _idParte; set => _idParte = value; }
		public decimal Cantidad { get => _cantidad; set => _cantidad = value; }
	}
}
