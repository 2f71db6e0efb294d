/*
 * Records one timbre as serializable data: PAC, TipoDocumento, the issuer and receiver RFC values,
 * Folio, UUID, Fecha and Total. UUID is held as a string with no format check, Fecha defaults to
 * DateTime.MinValue and Total to zero. csEncabezadoZalnerenMQ creates an empty instance with every
 * envelope.
 */
using System;

namespace ObjetosZalneren
{
	[Serializable]
	public class csTimbresZalnerenMQ
	{
		private string _PAC = string.Empty;
		private string _tipoDocumento = string.Empty;
		private string _RFCEmisor = string.Empty;
		private string _RFCReceptor = string.Empty;
		private string _folio = string.Empty;
		private string _UUID = string.Empty;
		private DateTime _fecha = default(DateTime);
		private decimal _total = default(decimal);

		public csTimbresZalnerenMQ()
		{
		}

		public string PAC { get => _PAC; set => _PAC = value; }
		public string TipoDocumento { get => _tipoDocumento; set => _tipoDocumento = value; }
		public string RFCEmisor { get => _RFCEmisor; set => _RFCEmisor = value; }
		public string RFCReceptor { get => _RFCReceptor; set => _RFCReceptor = value; }
		public string Folio { get => _folio; set => _folio = value; }
		public string UUID { get => _UUID; set => _UUID = value; }
		public DateTime Fecha { get => _fecha; set => _fecha = value; }
		public decimal Total { get => _total; set => _total = value; }
	}
}
