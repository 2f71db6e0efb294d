/*
 * Pairs a customer id and a medium id with a free-text Dato, plus its own IdMedioCliente. The ids
 * default to zero and Dato to string.Empty, with no validation.
 */
using System;

namespace ObjetosZalneren
{
	[Serializable]
	public class csClienteMediosDrarinexMQ
	{
		private int _idMedioCliente = default(int);
		private int _idMedio = default(int);
		private int _idCliente = default(int);
		private string _dato = string.Empty;

		public csClienteMediosDrarinexMQ()
		{
		}

		public int IdMedioCliente { get => _idMedioCliente; set => _idMedioCliente = value; }
		public int IdMedio { get => _idMedio; set => _idMedio = value; }
		public int IdCliente { get => _idCliente; set => _idCliente = value; }
		public string Dato { get => _dato; set => _dato = value; }
	}
}
