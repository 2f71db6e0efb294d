using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using QuasaRo.Cfdv32;
using QuasaRo.Utilerias.Lector;
using QuasaRo.Utilerias.CadenaOriginal;
using QuasaRo.Utilerias.CBB;

namespace QuasaRo.Utilerias.Lector
{
	/// <summary>
	/// Librería de uso genérico para lectura e interpretacion de archivos timbrados en Cfdv3.2 y Tfsv1.0
	/// </summary>
	public class LectorCfdv32
	{
		#region Propiedades

        /// <summary>
        /// Obtiene o establece el identificador del comprobante
        /// </summary>
		public Comprobante Cfd { get; set; }

        /// <summary>
        /// Obtiene o establece el identificador del comprobante timbrado
        /// </summary>
		public TimbreFiscalDigital Tfd { get; set; }

		#endregion Propiedades

		#region Privados

        /// <summary>
        /// Metodo privado para los XML's Cfdv32
        /// </summary>
		/// <param name="ms"></param>
        private static TimbreFiscalDigital LeerTfd(MemoryStream ms)
        {
            // Any failure is rethrown as a plain Exception that carries only the wrapped message,
            // so callers cannot tell the failure types apart.
            try
            {
                XmlDocument doc = new XmlDocument();
                // The stream has already been read to its end by the deserializer, so it must be
                // rewound before XmlDocument can load it again.
                ms.Seek(0, SeekOrigin.Begin);
                doc.Load(ms);

                // This matches the qualified name literally, so the stamp is found only when it
                // uses the "tfd" prefix. A stamp under any other prefix lands in the "not found"
                // branch.
                XmlNodeList nodos = doc.GetElementsByTagName("tfd:TimbreFiscalDigital");
                if (nodos.Count <= 0)
                {
                    throw new Exception("No se encontró el nodo TimbreFiscalDigital");
                }

                // Only the first stamp node is used. Any further ones are ignored.
                return TimbreFiscalDigital.Deserialize(nodos[0].OuterXml);
            }
            catch (Exception ex)
            {
                throw new Exception(CGlobal.EnvuelveException(ex).Message);
            }
        }

		#endregion Privados

		#region Publicos

        /// <summary>
		/// Metodo que lee un comprobante y regresa un objeto con la información
		/// </summary>
		/// <param name="xmlFile">bytes del xml de el comprobante, Cfdv32</param>
		public ResumenCfdv32 LeerXml(byte[] xmlFile)
		{
			// Every error is reduced to its wrapped message. That includes a missing stamp, a
			// malformed XML file and a null field below.
			try
			{
				MemoryStream ms = new MemoryStream(xmlFile);
				// Comprobante.Deserialize and then LeerTfd both read this same stream. LeerTfd
				// rewinds it itself, so these two calls must stay in this order.
				ms.Seek(0, SeekOrigin.Begin);
                
                this.Cfd = Comprobante.Deserialize(ms);
                this.Tfd = LeerTfd(ms);


                // The QR string is built from the total, both RFCs and the UUID. It has to be set
                // before QrImagen, which is generated from it further down.
                ResumenCfdv32 retorno = new ResumenCfdv32()
                {
					CfdSello = this.Cfd.sello,
                    TfdFechaTimbrado = this.Tfd.FechaTimbrado.ToString("s"),
                    TfdNoCertificadoSat = this.Tfd.noCertificadoSAT,
                    TfdSelloSat = this.Tfd.selloSAT,
                    TfdUuid = this.Tfd.UUID,
                    Tfd = this.Tfd,
                    QrCadena = GeneradorCbb.GenerarCadenaCbb(this.Cfd.total, this.Cfd.Emisor.rfc, this.Cfd.Receptor.rfc, this.Tfd.UUID),
                    Serie = this.Cfd.serie ?? string.Empty,
                    Folio = this.Cfd.folio ?? string.Empty,
                    Total = this.Cfd.total,
                    RfcReceptor = this.Cfd.Receptor.rfc,
                    Subtotal = this.Cfd.subTotal
                };
                // An exchange rate that is missing or fails the field check defaults to 1. The
                // accounting reader defaults to 0 instead, so the two results differ for the same
                // file.
                if (CGlobal.ComprobarCampo(Cfd.TipoCambio))
                {
                    retorno.TipoCambio = CGlobal.GetSafeDecimal(Cfd.TipoCambio);
                }
                else
                {
                    retorno.TipoCambio = 1;
                }
                // The currency defaults to "MXN" when the field check fails. This runs before
                // TotalConLetras, which depends on the resolved currency.
                if (CGlobal.ComprobarCampo(Cfd.Moneda))
                {
                    retorno.Moneda = Cfd.Moneda;
                }
                else
                {
                    retorno.Moneda = "MXN";
                }

                // The currency is passed as both currency arguments. The total in words therefore
                // reflects the defaulted value, not the raw field.
                retorno.TotalConLetras = NumeroLetras.NumeroALetras(Cfd.total, retorno.Moneda, retorno.Moneda);
                retorno.QrImagen = GeneradorCbb.ObtenerCbbBytes(retorno.QrCadena);
                
                // Cadenas Originales
                QuasaRo.Utilerias.CadenaOriginal.CadenaOriginal co = new QuasaRo.Utilerias.CadenaOriginal.CadenaOriginal();
                // The same CadenaOriginal instance is reused for both strings. Cadena must be read
                // right after each Generar call, before the next one overwrites it.
                if (co.GenerarCadenaV32(this.Cfd))
                {
                    retorno.CfdCadenaOriginal = co.Cadena;
                }
                // If either generation returns false, its string is left null and no error is
                // raised.
                if (co.GenerarCadenaTimbreFiscal10(this.Tfd))
                {
                    retorno.TfdCadenaOriginal = co.Cadena;
                }

                // Datos Especiales
                if (this.Cfd.Emisor != null)
                {
                    retorno.RfcEmisor = this.Cfd.Emisor.rfc;
                }
                // ComplementosSat stays null when there is no complement, not an empty array. Each
                // entry is the element's qualified name, prefix included.
                if (this.Cfd.Complemento != null && this.Cfd.Complemento.Any != null)
                {
                    List<string> cts = new List<string>();
                    // This enumerates Any as XmlElement. Any other node type in that collection
                    // would fail the cast.
                    foreach (XmlElement item in this.Cfd.Complemento.Any)
                    {
                        cts.Add(item.Name);
                    }
                    retorno.ComplementosSat = cts.ToArray();
                }
                retorno.TipoComprobante = this.Cfd.tipoDeComprobante.ToString();
                return retorno;
			}
            catch (Exception ex)
            {
                throw new Exception(CGlobal.EnvuelveException(ex).Message);
            }
		}

        /// <summary>
        /// Metodo que lee un comprobante y regresa un objeto con la información
        /// </summary>
        /// <param name="xmlPath">ruta del xml del comprobante, Cfdv32</param>
        public ResumenCfdv32 LeerXml(string xmlPath)
        {
            // Both checks throw before any reading happens. An empty path is treated the same as a
            // null one.
            if (string.IsNullOrEmpty(xmlPath))
            {
                throw new Exception("El parámetro no puede ser nulo");
            }
            if (!File.Exists(xmlPath))
            {
                throw new Exception("El archivo no existe en la ruta especificada: " + xmlPath);
            }
            byte[] xmlBytes = File.ReadAllBytes(xmlPath);
            return LeerXml(xmlBytes);
        }

		#endregion Publicos
	}

    /// <summary>
    /// Clase para cuando se lee en Cfdv32
    /// </summary>
    public class ResumenCfdv32
    {
        /// <summary>
        /// Cadena original del CFD
        /// </summary>
        public string CfdCadenaOriginal { get; set; }

        /// <summary>
        /// Sello del CFD
        /// </summary>
        public string CfdSello { get; set; }

        /// <summary>
        /// Lista de complementos
        /// </summary>
        public string[] ComplementosSat { get; set; }

        /// <summary>
        /// Folio
        /// </summary>
        public string Folio { get; set; }

        /// <summary>
        /// Moneda
        /// </summary>
        public string Moneda { get; set; }

        /// <summary>
        /// Datos para el QR
        /// </summary>
        public string QrCadena { get; set; }

        /// <summary>
        /// Imagen del QR
        /// </summary>
        public byte[] QrImagen { get; set; }

        /// <summary>
        /// RFC del emisor
        /// </summary>
        public string RfcEmisor { get; set; }

        /// <summary>
        /// RFC del receptor
        /// </summary>
        public string RfcReceptor { get; set; }

        /// <summary>
        /// Serie
        /// </summary>
        public string Serie { get; set; }

        /// <summary>
        /// Subtotal
        /// </summary>
        public decimal Subtotal { get; set; }

        /// <summary>
        /// TFD
        /// </summary>
        public TimbreFiscalDigital Tfd { get; set; }

        /// <summary>
        /// Cadena original del XML del SAT
        /// </summary>
        public string TfdCadenaOriginal { get; set; }

        /// <summary>
        /// Fecha de timbrado
        /// </summary>
        public string TfdFechaTimbrado { get; set; }

        /// <summary>
        /// Número de serie del certificado del SAT
        /// </summary>
        public string TfdNoCertificadoSat { get; set; }

        /// <summary>
        /// Sello del SAT
        /// </summary>
        public string TfdSelloSat { get; set; }

        /// <summary>
        /// UUID
        /// </summary>
        public string TfdUuid { get; set; }

        /// <summary>
        /// Tipo de cambio
        /// </summary>
        public decimal TipoCambio { get; set; }

        /// <summary>
        /// Tipo de comprobante
        /// </summary>
        public string TipoComprobante { get; set; }

        /// <summary>
        /// Total
        /// </summary>
        public decimal Total { get; set; }

        /// <summary>
        /// Cantidad total en letras: "Cien Pesos 00/100 M. N."
        /// </summary>
        public string TotalConLetras { get; set; }
    }
}
