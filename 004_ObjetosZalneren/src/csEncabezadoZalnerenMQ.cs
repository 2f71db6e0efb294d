/*
 * Wraps one movement as a serializable envelope. TipoMovimiento and Objeto describe the movement,
 * and the envelope carries a timbre, an article, a customer, a price-list set and a remision
 * payload. All five payloads are created with the envelope, so none is null unless a setter clears
 * it, and an unused payload remains an empty instance.
 */
using System;

namespace ObjetosZalneren
{
	[Serializable]
	public class csEncabezadoZalnerenMQ
	{
		private int _tipoMovimiento = default(int);
		private string _objeto = string.Empty;

		private csTimbresZalnerenMQ _timbre = new csTimbresZalnerenMQ();
		private csArticuloDrarinexMQ _articuloDrarinex = new csArticuloDrarinexMQ();
		private csClienteDrarinexMQ _clienteDrarinex = new csClienteDrarinexMQ();
		private csListasPreciosDrarinexMQ _listaPreciosDrarinex = new csListasPreciosDrarinexMQ();
		
		private csRemisionDrarinexMQ _remisionMQ = new csRemisionDrarinexMQ();

		public csEncabezadoZalnerenMQ()
		{
		}

		public int TipoMovimiento { get => _tipoMovimiento; set => _tipoMovimiento = value; }
		public string Objeto { get => _objeto; set => _objeto = value; }

		public csTimbresZalnerenMQ Timbre { get => _timbre; set => _timbre = value; }
		public csArticuloDrarinexMQ ArticuloDrarinex { get => _articuloDrarinex; set => _articuloDrarinex = value; }
		public csClienteDrarinexMQ ClienteDrarinex { get => _clienteDrarinex; set => _clienteDrarinex = value; }
		public csListasPreciosDrarinexMQ ListaPreciosDrarinex { get => _listaPreciosDrarinex; set => _listaPreciosDrarinex = value; }

		public csRemisionDrarinexMQ RemisionMQ { get => _remisionMQ; set => _remisionMQ = value; }
	}
}
