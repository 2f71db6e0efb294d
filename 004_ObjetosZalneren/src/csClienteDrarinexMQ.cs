/*
 * Holds a customer's identity, fiscal, address, credit and payment data, together with a list of
 * contact media and one delivery record. Strings start as string.Empty, numbers and flags at zero
 * or false, and the two DateTime fields at DateTime.MinValue, which is how an unset date appears.
 * The media list and the csClienteEntregaDrarinexMQ instance are created with each customer, so
 * both exist even when no data was loaded. Properties copy values in and out with no checks, and
 * IdCliente here is not copied into the child objects' own IdCliente fields.
 */
using System;
using System.Collections.Generic;

namespace ObjetosZalneren
{
	/// <summary>
	/// Runtime serialization of this type also serializes csClienteMediosDrarinexMQ and
	/// csClienteEntregaDrarinexMQ through its fields, so both must keep their [Serializable]
	/// attribute.
	/// </summary>
	[Serializable]
	public class csClienteDrarinexMQ
	{
		private int _idCliente = default(int);
		private string _codigo = string.Empty;
		private bool _suspendido = default(bool);
		private bool _personaFisica = default(bool);
		private bool _extranjero = default(bool);
		private string _nombre = string.Empty;
		private string _nombreFiscal = string.Empty;
		private string _regimenFiscal = string.Empty;
		private string _RFC = string.Empty;
		private string _CURP = string.Empty;
		private string _idFiscal = string.Empty;
		private string _direccion = string.Empty;
		private string _numExt = string.Empty;
		private string _numInt = string.Empty;
		private string _colonia = string.Empty;
		private string _municipio = string.Empty;
		private string _estado = string.Empty;
		private string _pais = string.Empty;
		private string _codigoPostal = string.Empty;
		private string _referencias = string.Empty;
		private string _contactos = string.Empty;
		/// <summary>
		/// default(DateTime) is DateTime.MinValue, so code that must detect an unset FechaIngreso
		/// or FechaLimite has to compare against that value.
		/// </summary>
		private DateTime _fechaIngreso = default(DateTime);
		private bool _usaImpuestoLocal = default(bool);
		private string _diasRevision = string.Empty;
		private string _horaRevision = string.Empty;
		/// <summary>
		/// DiasCredito is an int. DiasRevision, HoraRevision, DiasPago and HoraPago are free
		/// strings that nothing here parses.
		/// </summary>
		private int _DiasCredito = default(int);
		private string _diasPago = string.Empty;
		private string _horaPago = string.Empty;
		private decimal _limiteCredito = default(decimal);
		/// <summary>
		/// LimiteAnterior is a separate stored value; setting LimiteCredito does not move the
		/// previous limit into it.
		/// </summary>
		private decimal _limiteAnterior = default(decimal);
		private DateTime _fechaLimite = default(DateTime);
		private string _formaPago = string.Empty;
		private string _metodoPago = string.Empty;
		private string _condicionesPago = string.Empty;
		private string _correoCFDI = string.Empty;

		private List<csClienteMediosDrarinexMQ> _lstClientesMedios = new List<csClienteMediosDrarinexMQ>();
		private csClienteEntregaDrarinexMQ _clienteEntrega = new csClienteEntregaDrarinexMQ();

		public csClienteDrarinexMQ()
		{
		}

		public int IdCliente { get => _idCliente; set => _idCliente = value; }
		public string Codigo { get => _codigo; set => _codigo = value; }
		public bool Suspendido { get => _suspendido; set => _suspendido = value; }
		public bool PersonaFisica { get => _personaFisica; set => _personaFisica = value; }
		public bool Extranjero { get => _extranjero; set => _extranjero = value; }
		public string Nombre { get => _nombre; set => _nombre = value; }
		public string NombreFiscal { get => _nombreFiscal; set => _nombreFiscal = value; }
		public string RegimenFiscal { get => _regimenFiscal; set => _regimenFiscal = value; }
		public string RFC { get => _RFC; set => _RFC = value; }
		public string CURP { get => _CURP; set => _CURP = value; }
		public string IdFiscal { get => _idFiscal; set => _idFiscal = value; }
		public string Direccion { get => _direccion; set => _direccion = value; }
		public string NumExt { get => _numExt; set => _numExt = value; }
		public string NumInt { get => _numInt; set => _numInt = value; }
		public string Colonia { get => _colonia; set => _colonia = value; }
		public string Municipio { get => _municipio; set => _municipio = value; }
		public string Estado { get => _estado; set => _estado = value; }
		public string Pais { get => _pais; set => _pais = value; }
		public string CodigoPostal { get => _codigoPostal; set => _codigoPostal = value; }
		public string Referencias { get => _referencias; set => _referencias = value; }
		public string Contactos { get => _contactos; set => _contactos = value; }
		public DateTime FechaIngreso { get => _fechaIngreso; set => _fechaIngreso = value; }
		public bool UsaImpuestoLocal { get => _usaImpuestoLocal; set => _usaImpuestoLocal = value; }
		public string DiasRevision { get => _diasRevision; set => _diasRevision = value; }
		public string HoraRevision { get => _horaRevision; set => _horaRevision = value; }
		public int DiasCredito { get => _DiasCredito; set => _DiasCredito = value; }
		public string DiasPago { get => _diasPago; set => _diasPago = value; }
		public string HoraPago { get => _horaPago; set => _horaPago = value; }
		public decimal LimiteCredito { get => _limiteCredito; set => _limiteCredito = value; }
		public decimal LimiteAnterior { get => _limiteAnterior; set => _limiteAnterior = value; }
		public DateTime FechaLimite { get => _fechaLimite; set => _fechaLimite = value; }
		public string FormaPago { get => _formaPago; set => _formaPago = value; }
		public string MetodoPago { get => _metodoPago; set => _metodoPago = value; }
		public string CondicionesPago { get => _condicionesPago; set => _condicionesPago = value; }
		public string CorreoCFDI { get => _correoCFDI; set => _correoCFDI = value; }

		/// <summary>
		/// Assigning null replaces the eagerly created list, and the getter then returns null
		/// instead of an empty list.
		/// </summary>
		public List<csClienteMediosDrarinexMQ> LstClientesMedios { get => _lstClientesMedios; set => _lstClientesMedios = value; }
		/// <summary>
		/// ClienteEntrega is a single delivery record, not a list. Its setter accepts null and
		/// replaces the instance created with the customer.
		/// </summary>
		public csClienteEntregaDrarinexMQ ClienteEntrega { get => _clienteEntrega; set => _clienteEntrega = value; }
	}
}
