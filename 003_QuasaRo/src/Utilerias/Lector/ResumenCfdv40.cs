namespace QuasaRo.Utilerias.Lector
{
	/// <summary>
	/// Summary model for a version 4.0 invoice. Each property is a flat copy of a value from the
	/// invoice or its stamp, so nothing here checks that the totals, taxes or line items agree with
	/// each other.
	/// </summary>
	public class ResumenCfdv40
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

		/// <summary>
		/// Clave de exportación del CFDI 4.0
		/// </summary>
		public string Exportacion { get; set; }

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
		/// Pagos 2.0
		/// </summary>
        public QuasaRo.Complementos.Comprobante.Pagos20.Pagos[] pagos20 { get; set; }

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
}
