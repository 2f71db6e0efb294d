namespace QuasaRo.Utilerias.Lector
{
	/// <summary>
	/// Summary model for a version 3.3 invoice. Each property is a flat copy of a value from the
	/// invoice or its stamp, so nothing here checks that the totals, taxes or line items agree with
	/// each other.
	/// </summary>
	public class ResumenCfdv33
	{
		#region Datos del CFDI

		/// <summary>
		/// Obtiene o establece el string que forma la cadena original del CFDI
		/// </summary>
		public string cadenaOriginal { get; set; }

		/// <summary>
		/// CFDI Relacionados
		/// </summary>
		public CfdiRelacionados cfdiRelacionados { get; set; }

		/// <summary>
		/// Colección de conceptos
		/// </summary>
		public Concepto[] conceptos { get; set; }

		/// <summary>
		/// Obtiene o establece las condiciones de pago
		/// </summary>
		public string condicionesDePago { get; set; }

		/// <summary>
		/// Obtiene o establece la confirmación del CFDI
		/// </summary>
		public string confirmacion { get; set; }

		/// <summary>
		/// Obtiene o establece el descuento del CFDI
		/// </summary>
		public decimal descuento { get; set; }

		/// <summary>
		/// Obtiene o establece los datos del Emisor
		/// </summary>
		public Emisor emisor { get; set; }

		/// <summary>
		/// Obtiene o establece la fecha de emisión en formato yyyy-MM-ddTHH:mm:ss
		/// </summary>
		public string fecha { get; set; }

		/// <summary>
		/// Obtiene o establece el folio del documento
		/// </summary>
		public string folio { get; set; }

		/// <summary>
		/// Obtiene o establece la forma de pago
		/// </summary>
		public string formaPago { get; set; }

		/// <summary>
		/// Obtiene o establece datos de los impuestos
		/// </summary>
		public Impuestos impuestos { get; set; }

		/// <summary>
		/// Obtiene o establece el lugar de expedición del CFDI
		/// </summary>
		public string lugarDeExpedicion { get; set; }

		/// <summary>
		/// Obtiene o establece el método de pago
		/// </summary>
		public string metodoDePago { get; set; }

		/// <summary>
		/// Obtiene o establece la moneda
		/// </summary>
		public string moneda { get; set; }

		/// <summary>
		/// Obtiene o establece el numero de certificado de CFDI especificado por el PAC
		/// </summary>
		public string noCertificado { get; set; }

		/// <summary>
		/// Obtiene o establece los datos del receptor
		/// </summary>
		public Receptor receptor { get; set; }

		/// <summary>
		/// Obtiene o establece el sello del CFDI
		/// </summary>
		public string sello { get; set; }

		/// <summary>
		/// Obtiene o establece la serie del comprobante
		/// </summary>
		public string serie { get; set; }

		/// <summary>
		/// Obtiene o establece el subtotal del comprobante
		/// </summary>
		public decimal subTotal { get; set; }

		/// <summary>
		/// Obtiene o establece el tipo de cambio
		/// </summary>
		public string tipoCambio { get; set; }

		/// <summary>
		/// Obtiene o establece el tipo de comprobante
		/// </summary>
		public string tipoDeComprobante { get; set; }

		/// <summary>
		/// Obtiene o establece el total del comprobante
		/// </summary>
		public decimal total { get; set; }

		/// <summary>
		/// Obtiene o establece el total del comprobante en letras con moneda
		/// </summary>
		public string totalConLetras { get; set; }

		/// <summary>
		/// Obtiene o establece la versión de documento
		/// </summary>
		public string version { get; set; }

		#endregion Datos del CFDI

		#region Datos del Timbre del SAT

		/// <summary>
		/// Obtiene o establece la cadena original SAT del timbrado
		/// </summary>
		public string cadenaOriginalSAT { get; set; }

		/// <summary>
		/// Obtiene o establece la fecha de timbrado
		/// </summary>
		public string fechaTimbrado { get; set; }

		/// <summary>
		/// Obtiene o establece la leyenda del documento
		/// </summary>
		public string leyenda { get; set; }

		/// <summary>
		/// Obtiene o establece el numero de certificado del SAT
		/// </summary>
		public string noCertificadoSAT { get; set; }

		/// <summary>
		/// Obtiene o establece el RFC del certificado del PAC
		/// </summary>
		public string rfcProvCertifSAT { get; set; }

		/// <summary>
		/// Obtiene o establece el sello del CFDI
		/// </summary>
		public string selloCFD { get; set; }

		/// <summary>
		/// Obtiene o establece el sello del SAT
		/// </summary>
		public string selloSAT { get; set; }

		/// <summary>
		/// Obtiene o establece el identificador del comprobante
		/// </summary>
		public string uuid { get; set; }

		/// <summary>
		/// Obtiene o establece la versión de la leyenda
		/// </summary>
		public string versionSAT { get; set; }

		#endregion Datos del Timbre del SAT

		#region Complentos de Pago

		/// <summary>
		/// Nominas
		/// </summary>
        public QuasaRo.Complementos.Comprobante.Nomina.Nomina[] nominas { get; set; }

		/// <summary>
		/// Pagos
		/// </summary>
        public QuasaRo.Complementos.Comprobante.Pagos10.Pagos[] pagos { get; set; }

		#endregion Complentos de Pago
        
		#region Impuestos Locales

        /// <summary>
        /// Marks whether local taxes are present. The two amounts below are only meaningful when
        /// this is true.
        /// </summary>
        public bool conImpuestoLocal { get; set; }
        
        /// <summary>
        /// Sum of the local transferred taxes. It stays 0 when there are none.
        /// </summary>
        public decimal impuestoLocalTraslado { get; set; }
        
        /// <summary>
        /// Sum of the local withheld taxes. It stays 0 when there are none.
        /// </summary>
        public decimal impuestoLocalRetenido { get; set; }

		#endregion Impuestos Locales
    }

	/// <summary>
	/// Relacion de CFDI
	/// </summary>
	public class CfdiRelacionados
	{
		/// <summary>
		/// Tipo de relacion
		/// </summary>
		public string TipoRelacion { get; set; }

		/// <summary>
		/// Folios fiscales relacionados
		/// </summary>
		public string[] UUIDs { get; set; }
	}

	/// <summary>
	/// Datos del concepto
	/// </summary>
	public class Concepto
	{
		/// <summary>
		/// Clave SAT producto servicio
		/// </summary>
		public string ClaveProdServ { get; set; }

		/// <summary>
		/// Numero de identificacion del Emisor
		/// </summary>
		public string NoIdentificacion { get; set; }

		/// <summary>
		/// Cantidad
		/// </summary>
		public decimal Cantidad { get; set; }

		/// <summary>
		/// Clave SAT Unidad de medida
		/// </summary>
		public string ClaveUnidad { get; set; }

		/// <summary>
		/// Unidad de medida
		/// </summary>
		public string Unidad { get; set; }

		/// <summary>
		/// Descripcion
		/// </summary>
		public string Descripcion { get; set; }

		/// <summary>
		/// Objeto de Impuesto, puede ser varios
		/// </summary>
		public string ObjetoImp { get; set; }

		/// <summary>
		/// Precio Unitario con 6 digitos decimales
		/// </summary>
		public decimal ValorUnitario { get; set; }

		/// <summary>
		/// Valor del Importe a pagar
		/// </summary>
		public decimal Importe { get; set; }

		/// <summary>
		/// Descuento con 6 decimales, por concepto
		/// </summary>
		public decimal Descuento { get; set; }

		/// <summary>
		/// Nodo de datos del traslado de impuestos
		/// </summary>
		public ImpuestosTraslado[] Traslado { get; set; }

		/// <summary>
		/// Nodo de datos de las retenciones de impuestos
		/// </summary>
		public ImpuestosRetencion[] Retencion { get; set; }
	}

	/// <summary>
	/// Objeto de los datos del emisor
	/// </summary>
	public class Emisor
	{
		/// <summary>
		/// RFC del emisor
		/// </summary>
		public string Rfc { get; set; }

		/// <summary>
		/// Obtiene o establece el nombre del emisor
		/// </summary>
		public string Nombre { get; set; }

		/// <summary>
		/// Regimen fiscal del emisor
		/// </summary>
		public string RegimenFiscal { get; set; }
	}

	/// <summary>
	/// Objeto de los datos de los impuestos
	/// </summary>
	public class Impuestos
	{
		/// <summary>
		/// Datos de las retenciones
		/// </summary>
		public Retenciones retenciones { get; set; }

		/// <summary>
		/// Datos de los traslados
		/// </summary>
		public Traslados traslados { get; set; }

		/// <summary>
		/// Impuestos retenidos totales
		/// </summary>
		public decimal TotalImpuestosRetenidos { get; set; }

		/// <summary>
		/// Impuestos trasladados totales
		/// </summary>
		public decimal TotalImpuestosTrasladados { get; set; }
	}

	/// <summary>
	/// Objeto de los datos de las retenciones
	/// </summary>
	public class Retenciones
	{
		/// <summary>
		/// Colección de impuestos retenidos
		/// </summary>
		public ImpuestosRetencion[] retencion { get; set; }
	}

	/// <summary>
	/// Datos del impuesto retenido
	/// </summary>
	public class ImpuestosRetencion
	{
		/// <summary>
		/// Nombre clave del impuesto
		/// </summary>
		public string Impuesto { get; set; }

		/// <summary>
		/// Valor del importe capturado
		/// </summary>
		public decimal Importe { get; set; }
	}

	/// <summary>
	/// Datos de los traslados
	/// </summary>
	public class Traslados
	{
		/// <summary>
		/// Coleccion de impuestos trasladados
		/// </summary>
		public ImpuestosTraslado[] traslado { get; set; }
	}

	/// <summary>
	/// Objeto de los datos de los Impuestos establecidos en el SAT
	/// </summary>
	public class ImpuestosTraslado
	{
		/// <summary>
		/// Impuesto usado: [IVA, IEPS]
		/// </summary>
		public string Impuesto { get; set; }

		/// <summary>
		/// Tipo de Factor o indicador: [Tasa, Cuota, Exento]
		/// </summary>
		public string TipoFactor { get; set; }

		/// <summary>
		/// Tasa o cuota del impuesto, no llevan el signo de %
		/// </summary>
		public string TasaOCuota { get; set; }

		/// <summary>
		/// Valor del importe capturado
		/// </summary>
		public decimal Importe { get; set; }

		/// <summary>
		/// Base del impuesto trasladado
		/// </summary>
		public decimal Base { get; set; }
	}

	/// <summary>
	/// Objeto de los datos del receptor
	/// </summary>
	public class Receptor
	{
		/// <summary>
		/// RFC del receptor
		/// </summary>
		public string Rfc { get; set; }

		/// <summary>
		/// Nombre del receptor
		/// </summary>
		public string Nombre { get; set; }

		/// <summary>
		/// Residencia Fiscal del Receptor
		/// </summary>
		public string ResidenciaFiscal { get; set; }

		/// <summary>
		/// Numero de Registro de Identidad Fiscal del Receptor
		/// </summary>
		public string NumRegIdTrib { get; set; }

		/// <summary>
		/// Uso de CFDi
		/// </summary>
		public string UsoCFDI { get; set; }

		/// <summary>
		/// Domicilio fiscal del receptor
		/// </summary>
		public string DomicilioFiscal { get; set; }

		/// <summary>
		/// Régimen fiscal del receptor
		/// </summary>
		public string RegimenFiscal { get; set; }
	}
}
