/*
 * Describes one customer delivery record as serializable string fields plus two integer ids.
 * IdCliente is an ordinary stored number that the owning csClienteDrarinexMQ does not fill in, so
 * nothing links it to the parent's IdCliente. All strings default to string.Empty and both ids
 * default to zero.
 */
using System;

namespace ObjetosZalneren
{
	[Serializable]
	public class csClienteEntregaDrarinexMQ
	{
		private int _idClienteEntrega = default(int);
		private int _idCliente = default(int);
		private string _destino = string.Empty;
		private string _destinatario = string.Empty;
		private string _direccion = string.Empty;
		private string _recoger = string.Empty;
		private string _origen = string.Empty;
		private string _atencion = string.Empty;
		private string _telefono = string.Empty;
		private string _fax = string.Empty;

		public csClienteEntregaDrarinexMQ()
		{
		}
		
		public int IdClienteEntrega { get => _idClienteEntrega; set => _idClienteEntrega = value; }
		public int IdCliente { get => _idCliente; set => _idCliente = value; }
		public string Destino { get => _destino; set => _destino = value; }
		public string Destinatario { get => _destinatario; set => _destinatario = value; }
		public string Direccion { get => _direccion; set => _direccion = value; }
		public string Recoger { get => _recoger; set => _recoger = value; }
		public string Origen { get => _origen; set => _origen = value; }
		public string Atencion { get => _atencion; set => _atencion = value; }
		public string Telefono { get => _telefono; set => _telefono = value; }
		public string Fax { get => _fax; set => _fax = value; }
	}
}
