/*
 * Runs a CFDI 3.2 document, given as raw XML bytes, through numbered checks and stops at the first
 * one that fails, leaving the reason in MensajeError, mostly as an ErrorValidacion XML fragment.
 * ValidacionCompleta is the entry point and sets the order: a schema check on the raw bytes, then
 * trimming to the Comprobante element, then CargarDocumento. CargarDocumento deserializes into
 * _cfd, builds the series-folio reference and loads the embedded certificate. The signature,
 * certificate and date checks that read this shared state come last. In test mode the check that
 * ties the certificate to the issuer RFC is skipped.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using QuasaRo.Cfdv32;
using QuasaRo.Utilerias.Certificado;
using QuasaRo.Utilerias.CadenaOriginal;
using QuasaRo.Utilerias.SelloDigital;

namespace QuasaRo.Utilerias.Validador
{
       public class ValidaCfdv32Extendido
    {
        /// <summary>
        /// Kept as given; the schema check reads these bytes before any trimming.
        /// </summary>
        private readonly byte[] _xmlFile;

        /// <summary>
        /// Set only when the document carries a certificate that Certificado can decode;
        /// Validacion_303 and Validacion_305 read it.
        /// </summary>
        private X509Certificate _cert;

        private string _cadenaOriginal = "";

        /// <summary>
        /// Joins serie and folio for use in messages: serie A with folio 15 gives A15, and a folio
        /// alone gives just 15.
        /// </summary>
        private string _referenciaDocumento = "";

        private QuasaRo.Cfdv32.Comprobante _cfd;

        /// <summary>
        /// Empty until ValidacionCompleta cuts the text down to the Comprobante element.
        /// </summary>
        private string _xmlFileString = "";

        public ValidaCfdv32Extendido(byte[] xmlFile)
        {
            _xmlFile = xmlFile;
        }

        public string MensajeError { get; private set; }

        /// <summary>
        /// NoCertificadoCfd and SelloCfd are filled during validation, by CargarDocumento and
        /// Validacion_302, so they only hold values after ValidacionCompleta has reached those
        /// steps.
        /// </summary>
        public string NoCertificadoCfd { get; set; }

        public string SelloCfd { get; set; }

        /// <summary>
        /// Deserializes _xmlFileString into _cfd; on failure the deserializer's exception text is
        /// used as is, without the ErrorValidacion wrapper.
        /// </summary>
        private bool CargarDocumento()
        {
            _cfd = new QuasaRo.Cfdv32.Comprobante();
            Exception exception;
            if (QuasaRo.Cfdv32.Comprobante.Deserialize(_xmlFileString, out _cfd, out exception))
            {
                if (CGlobal.ComprobarCampo(_cfd.serie))
                {
                    _referenciaDocumento = _cfd.serie;
                }

                if (CGlobal.ComprobarCampo(_cfd.folio))
                {
                    _referenciaDocumento += _cfd.folio;
                }

                // A certificate that is present but cannot be decoded makes loading fail; an
                // absent one leaves _cert unset and loading continues.
                if (CGlobal.ComprobarCampo(_cfd.certificado))
                {
                    var certificado = new QuasaRo.Utilerias.Certificado.Certificado();
                    if (certificado.GetCertFromBase64(_cfd.certificado))
                    {
                        _cert = new X509Certificate(certificado.Cert);
                    }
                    else
                    {
                        MensajeError = "El documento no cuenta con un certificado";
                        return false;
                    }
                }

                NoCertificadoCfd = _cfd.noCertificado;
                return true;
            }
            else
            {
                MensajeError = exception.Message;
                return false;
            }
        }

        /// <summary>
        /// Both values are XML-escaped before being placed into the element text.
        /// </summary>
        private string GenerarMensajeError(string codigo, string mensaje)
        {
            // For codigo 305 and mensaje a<b the result is
            // <ErrorValidacion><Codigo>305</Codigo><Mensaje>a&lt;b</Mensaje></ErrorValidacion>.
            return String.Format("<ErrorValidacion><Codigo>{0}</Codigo><Mensaje>{1}</Mensaje></ErrorValidacion>",
                                 System.Security.SecurityElement.Escape(codigo),
                                 System.Security.SecurityElement.Escape(mensaje));
        }

        /// <summary>
        /// Returns true only when every step passes; the order matters because later steps use
        /// _xmlFileString, _cfd, _cert and _cadenaOriginal, which earlier steps set.
        /// </summary>
        public bool ValidacionCompleta(bool modoPrueba)
        {
            if (!Validacion_301())
            {
                return false;
            }
            // The bytes are decoded as UTF-8, and everything before the first <cfdi:Comprobante
            // tag, matched case-insensitively, is dropped, so an XML declaration or other leading
            // text reaches neither the whitespace test nor the deserializer.
            var fileStr = System.Text.Encoding.UTF8.GetString(_xmlFile);
            var posStartTag = fileStr.IndexOf("<cfdi:Comprobante", StringComparison.InvariantCultureIgnoreCase);
            _xmlFileString = fileStr.Substring(posStartTag, fileStr.Length - posStartTag);
            // Text that CGlobal.TieneEspaciosDobles flags is rejected under code 301 with the
            // uncollapsed-whitespace message, before any parsing.
            if (CGlobal.TieneEspaciosDobles(_xmlFileString))
            {
                MensajeError = GenerarMensajeError("301", "XML mal formado [Espacios en blanco no colapsados].");
                return false;
            }
            else
            {
                if (!CargarDocumento())
                {
                    return false;
                }
                if (!Validacion_302())
                {
                    return false;
                }
                // modoPrueba skips only Validacion_303; every other check still runs.
                if (!modoPrueba)
                {
                    if (!Validacion_303())
                    {
                        return false;
                    }
                }
                if (!Validacion_304())
                {
                    return false;
                }
                if (!Validacion_305())
                {
                    return false;
                }
                if (!Validacion_306())
                {
                    return false;
                }
                if (!Validacion_307())
                {
                    return false;
                }
                if (!Validacion_308())
                {
                    return false;
                }
                if (!Validacion_401())
                {
                    return false;
                }
                if (!Validacion_402())
                {
                    return false;
                }
                if (!Validacion_403())
                {
                    return false;
                }
                return true;
            }
        }

        private bool Validacion_301()
        {
            // The untrimmed bytes are checked against version 3.2, and the validator's own message
            // is appended to the 301 text.
            var validaEsquema = new ValidaEsquema();
            if (validaEsquema.Validar(_xmlFile, true, "3.2"))
            {
                return true;
            }
            MensajeError = GenerarMensajeError(
                "301",
                "El comprobante no cumple con el estándar XML (Conforme al W3C) o con la estructura XML (XSD y complementos aplicables). " +
                validaEsquema.MensajeError);
            return false;
        }

        /// <summary>
        /// Requires a seal, rebuilds the original string from the deserialized document and checks
        /// the seal against it with the embedded certificate; it also copies the seal into
        /// SelloCfd.
        /// </summary>
        private bool Validacion_302()
        {
            if (!CGlobal.ComprobarCampo(_cfd.sello))
            {
                MensajeError = GenerarMensajeError(
                    "302", "El documento <" + _referenciaDocumento + "> no está firmado.");
                return false;
            }
            SelloCfd = _cfd.sello;
            var cadenaOriginal = new Utilerias.CadenaOriginal.CadenaOriginal();
            if (cadenaOriginal.GenerarCadenaV32(_cfd))
            {
                _cadenaOriginal = cadenaOriginal.Cadena;
            }
            else
            {
                MensajeError = "Ocurrió un error al calcular la cadena original del documento";
                return false;
            }
            var receptor = new QuasaRo.Utilerias.SelloDigital.SelloDigital();
            if (!receptor.ValidarFirmaDocumento(_cfd.sello, _cadenaOriginal, _cfd.certificado))
            {
                MensajeError = GenerarMensajeError(
                    "302",
                    "Error al verificar la firma del documento <" + _referenciaDocumento + ">. " +
                    "El CFDi fue firmado de manera incorrecta.");
                return false;
            }
            return true;
        }

        private bool Validacion_303()
        {
            var certificado = new QuasaRo.Utilerias.Certificado.Certificado();
            // Delegates to Certificado.ValidarCsdAutentico with the issuer RFC, and reports any
            // false result as a 303 RFC mismatch.
            if (certificado.ValidarCsdAutentico(_cert, _cfd.Emisor.rfc))
            {
                return true;
            }
            MensajeError = GenerarMensajeError(
                "303",
                "El certificado <" + _cfd.noCertificado + "> con el que se ha firmado el documento <" +
                _referenciaDocumento + "> no pertenece al rfc <" + _cfd.Emisor.rfc + ">.");
            return false;
        }

        private bool Validacion_304()
        {
            return true;
        }

        private bool Validacion_305()
        {
            // The certificate's validity bounds come back as strings and, like the document date,
            // are parsed with Convert.ToDateTime under the current culture; a date equal to either
            // bound passes.
            var fechaEmitidoCertificado = Convert.ToDateTime(_cert.GetEffectiveDateString());
            var fechaExpiracionCertificado = Convert.ToDateTime(_cert.GetExpirationDateString());
            var fechaDocumento = Convert.ToDateTime(_cfd.fecha);

            if (fechaDocumento < fechaEmitidoCertificado)
            {
                MensajeError = GenerarMensajeError(
                    "305",
                    "El certificado <" + _cfd.noCertificado + "> todavía no es válido para la fecha del documento <" +
                    _referenciaDocumento + "> <" + _cfd.fecha + ">.");
                return false;
            }
            if (fechaDocumento > fechaExpiracionCertificado)
            {
                MensajeError = GenerarMensajeError(
                    "305",
                    "El certificado <" + _cfd.noCertificado + "> ya no es válido para la fecha del documento <" +
                    _referenciaDocumento + "> <" + _cfd.fecha + ">.");
                return false;
            }
            return true;
        }

        private bool Validacion_306()
        {
            return true;
        }

        private bool Validacion_307()
        {
            return true;
        }

        private bool Validacion_308()
        {
            return true;
        }

        private bool Validacion_401()
        {
            var fechaEmision = Convert.ToDateTime(_cfd.fecha);
            // Measured against local DateTime.Now: a document dated later than now fails, and one
            // 80 hours old gives TotalHours 80 > 72 and fails, while exactly 72 hours passes.
            var diferencia = DateTime.Now - fechaEmision;

            var cadenaFecha = fechaEmision.ToString("s");
            if (diferencia.TotalMilliseconds < 0)
            {
                MensajeError = GenerarMensajeError(
                    "401",
                    "No puede firmarse el documento <" + _referenciaDocumento + "> con <" + cadenaFecha +
                    ">. La fecha es posterior a la fecha actual.");
                return false;
            }
            if (diferencia.TotalHours > 72)
            {
                MensajeError = GenerarMensajeError(
                    "401",
                    "No puede firmarse el documento <" + _referenciaDocumento + "> con fecha <" + cadenaFecha +
                    ">. Han pasado más de 72 horas desde su generación.");
                return false;
            }
            return true;
        }

        private bool Validacion_402()
        {
            return true;
        }

        private bool Validacion_403()
        {
			// Rejects emission dates earlier than the fixed cutoff built on the next line, under
			// code 403.
			var fechaEmision = Convert.ToDateTime(_cfd.fecha);
			var firtCFDi =new DateTime(2011, 01, 01);

			if (fechaEmision < firtCFDi)
			{
				MensajeError = GenerarMensajeError("403", "La fecha de emisión del comprobante no puede ser anterior al 01 de Enero de 2011");
				return false;
			}
			return true;
        }
    }
}
