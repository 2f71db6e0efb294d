/*
 * Builds a withholding document, held in Retencion, step by step and sends it to a stamping
 * provider. The constructor fixes the thread culture and creates an empty document. P00Setup
 * checks the certificate and key and stores the provider settings. P01 to P06 fill the document's
 * sections, P07 builds the original string, P08 signs it into Sello, and P09 serializes the
 * document and passes it to WsPacs. Each step reads state left by earlier ones in the private
 * fields and Retencion, so the numbered order matters, and most string overloads only convert
 * their arguments before delegating to the typed overload.
 */
namespace QuasaRo.Retenciones
{
    using System;
    using System.Collections.Generic;
    using QuasaRo.Utilerias.CadenaOriginal;
    using QuasaRo.Utilerias.Certificado;
    using QuasaRo.Utilerias.SelloDigital;
    using QuasaRo.WebServices.TimbradoCfdi;

    public class FachadaRetenciones
    {
        public FachadaRetenciones()
        {
            // The culture is set on the current thread only. It governs how Convert.ToDateTime and
            // Convert.ToInt32 read text in the string overloads below, so those calls should run
            // on the thread that built the facade.
            System.Globalization.CultureInfo ci = System.Globalization.CultureInfo.CreateSpecificCulture("es-MX");
            System.Threading.Thread.CurrentThread.CurrentCulture = ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = ci;
            this.Retencion = new Retenciones();
        }

        /// <summary>
        /// This value is passed to WsPacs only in the second provider branch of P09; the other
        /// branch never reads it.
        /// </summary>
        private string _versionCFDI = "3.3";
        public string VersionCFDI
        {
            get { return _versionCFDI; }
            set { _versionCFDI = value; }
        }

        /// <summary>
        /// These fields are filled by P00Setup and read later. P08 uses the key bytes and password
        /// to sign, and P09 uses the provider, environment, credentials and output path.
        /// </summary>
        private byte[] _cerFile;
        private byte[] _keyFile;
        private string _passwordKey;
        private string _pac;
        private bool _ambientePruebas;
        private string _usuarioPAC;
        private string _passPAC;
        private string _rutaXML;
        private string _nombreXML;

        public Retenciones Retencion { get; set; }

        public string MensajeError { get; set; }

        public string CadenaOriginal { get; set; }

        /// <summary>
        /// This overload does the certificate work; the path overload checks its inputs and then
        /// ends here.
        /// </summary>
        public void P00Setup(byte[] cerFile, byte[] keyFile, string passwordKey, string pac, bool ambientePruebas, string usuarioPAC, string passPAC, string rutaXML, string nombreXML)
        {
            this._cerFile = cerFile;
            this._keyFile = keyFile;
            this._passwordKey = passwordKey;
            this._pac = pac;
            this._ambientePruebas = ambientePruebas;
            this._usuarioPAC = usuarioPAC;
            this._passPAC = passPAC;
            this._rutaXML = rutaXML;
            this._nombreXML = nombreXML;

            SelloDigital xSelloDigital = new SelloDigital();
            // The key must match the certificate under the given password before anything is
            // copied into Retencion. On a mismatch the SelloDigital message is rethrown as a plain
            // Exception.
            if (!xSelloDigital.ValidarPareja(cerFile, keyFile, passwordKey))
            {
                throw new Exception(xSelloDigital.MensajeError);
            }
            
            Certificado xCertificado = new Certificado();
            if (!xCertificado.LeerCertificado(this._cerFile))
            {
                throw new Exception(xCertificado.MensajeError);
            }
            // A certificate read as TipoCertificado.Fiel is refused, so no Fiel certificate can be
            // used here.
            if (xCertificado.TipoCertificado == TipoCertificado.Fiel)
            {
                throw new Exception("El archivo del certificado especificado pertenece a un archivo de tipo FIEL");
            }

            //Agregar Certificado y NoCertificado al objeto Retencion
            this.Retencion.Cert = xCertificado.CertificadoBase64;
            // Cert and NumCert are written onto the document now, so they are already present when
            // P09 serializes it.
            this.Retencion.NumCert = xCertificado.Serie;
        }

        public void P00Setup(string cerFile, string keyFile, string passwordKey, string pac, bool ambientePruebas, string usuarioPAC, string passPAC, string rutaXML, string nombreXML)
        {
            // Both paths must exist; the files are read only at the end, after every other check
            // passes.
            if (!System.IO.File.Exists(cerFile)) throw new Exception("El archivo de certificado " + cerFile + " no existe en la ruta especificada");
            if (!System.IO.File.Exists(keyFile)) throw new Exception("El archivo de la llave " + keyFile + " no existe en la ruta especificada");

            // Credentials are required only when pac exactly equals one of these two names. Any
            // other value skips both checks.
            switch (pac)
            {
                case "EDICOM":
                    if (usuarioPAC == null || usuarioPAC == string.Empty) throw new Exception("El usuario de acceso al servicio de EDICOM no puede ser o nulo o vacío");
                    if (passPAC == null || passPAC == string.Empty) throw new Exception("El password de acceso al servicio de EDICOM no puede ser o nulo o vacío");
                    break;
                case "DIGIFACT":
                    if (usuarioPAC == null || usuarioPAC == string.Empty) throw new Exception("El usuario de acceso al servicio de DIGIFACT no puede ser o nulo o vacío");
                    if (passPAC == null || passPAC == string.Empty) throw new Exception("El password de acceso al servicio de DIGIFACT no puede ser o nulo o vacío");
                    break;
            }
            if (!System.IO.Directory.Exists(rutaXML)) throw new Exception("La ruta " + rutaXML + " para el archivo XML timbrado no existe");
            if (nombreXML == null || nombreXML == string.Empty) throw new Exception("El nombre del archivo XML de salida no puede ser nulo o vacío");

            // Both files are read whole into memory, and the byte overload then validates the
            // pair.
            this.P00Setup(System.IO.File.ReadAllBytes(cerFile), System.IO.File.ReadAllBytes(keyFile), passwordKey, pac, ambientePruebas, usuarioPAC, passPAC, rutaXML, nombreXML);
        }

        public void P01DatosGenerales(string folioInt, DateTime fechaExp, string cveRetenc, string descRetenc)
        {
            this.Retencion.FolioInt = CGlobal.GetSafeString(folioInt);
            this.Retencion.FechaExp = fechaExp;
            this.Retencion.CveRetenc = CGlobal.GetSafeString(cveRetenc);
            this.Retencion.DescRetenc = CGlobal.GetSafeString(descRetenc);
        }

        public void P01DatosGenerales(string folioInt, string fechaExp, string cveRetenc, string descRetenc)
        {
            // The string is parsed with the thread culture set in the constructor. Text that
            // cannot be parsed throws FormatException, and a null string gives DateTime.MinValue.
            this.P01DatosGenerales(folioInt, Convert.ToDateTime(fechaExp), cveRetenc, descRetenc);
        }

        public void P02Emisor(string rfcEmisor, string nomDenRazSocE, string cURPE)
        {
            // An existing Emisor is reused, so calling this again overwrites all three fields on
            // the same object.
            if (this.Retencion.Emisor == null) this.Retencion.Emisor = new RetencionesEmisor();

            this.Retencion.Emisor.RFCEmisor = CGlobal.GetSafeString(rfcEmisor);
            this.Retencion.Emisor.NomDenRazSocE = CGlobal.GetSafeString(nomDenRazSocE);
            this.Retencion.Emisor.CURPE = CGlobal.GetSafeString(cURPE);
        }

        public void P03ReceptorNacional(string rfcRecep, string nomDenRazSocR, string cURPR)
        {
            if (this.Retencion.Receptor == null) this.Retencion.Receptor = new RetencionesReceptor();

            // Nacionalidad and Item are set together. A later call to P03ReceptorExtranjero
            // replaces both, so whichever receptor method runs last wins.
            this.Retencion.Receptor.Nacionalidad = RetencionesReceptorNacionalidad.Nacional;
            RetencionesReceptorNacional receptorNacional = new RetencionesReceptorNacional()
            {
                RFCRecep = CGlobal.GetSafeString(rfcRecep),
                NomDenRazSocR = CGlobal.GetSafeString(nomDenRazSocR),
                CURPR = CGlobal.GetSafeString(cURPR)
            };
            this.Retencion.Receptor.Item = receptorNacional;
        }

        public void P03ReceptorExtranjero(string numRegIdTrib, string nomDenRazSocR)
        {
            if (this.Retencion.Receptor == null) this.Retencion.Receptor = new RetencionesReceptor();

            // This mirrors P03ReceptorNacional; Item now holds the foreign receptor, so the
            // element name matches Nacionalidad.
            this.Retencion.Receptor.Nacionalidad = RetencionesReceptorNacionalidad.Extranjero;
            RetencionesReceptorExtranjero receptorExtranjero = new RetencionesReceptorExtranjero()
            {
                NumRegIdTrib = CGlobal.GetSafeString(numRegIdTrib),
                NomDenRazSocR = CGlobal.GetSafeString(nomDenRazSocR)
            };
            this.Retencion.Receptor.Item = receptorExtranjero;
        }

        public void P04Periodo(int mesIni, int mesFin, int ejerc)
        {
            // An existing Periodo is reused and all three values are overwritten.
            if (this.Retencion.Periodo == null) this.Retencion.Periodo = new RetencionesPeriodo();

            this.Retencion.Periodo.MesIni = mesIni;
            this.Retencion.Periodo.MesFin = mesFin;
            this.Retencion.Periodo.Ejerc = ejerc;
        }

        public void P04Periodo(string mesIni, string mesFin, string ejerc)
        {
            // Convert.ToInt32 throws FormatException on non-numeric text and returns 0 for null.
            // No range check is made on the months or the year.
            this.P04Periodo(Convert.ToInt32(mesIni), Convert.ToInt32(mesFin), Convert.ToInt32(ejerc));
        }

        public void P05Totales(decimal montoTotOperacion, decimal montoTotGrav, decimal montoTotExent, decimal montoTotRet)
        {
            // Totales is shared with P06, so the two can run in either order. This method leaves
            // ImpRetenidos untouched.
            if (this.Retencion.Totales == null) this.Retencion.Totales = new RetencionesTotales();
            this.Retencion.Totales.montoTotOperacion = montoTotOperacion;
            this.Retencion.Totales.montoTotGrav = montoTotGrav;
            this.Retencion.Totales.montoTotExent = montoTotExent;
            this.Retencion.Totales.montoTotRet = montoTotRet;
        }

        public void P05Totales(string montoTotOperacion, string montoTotGrav, string montoTotExent, string montoTotRet)
        {
            this.P05Totales(CGlobal.GetSafeDecimal(montoTotOperacion), CGlobal.GetSafeDecimal(montoTotGrav), CGlobal.GetSafeDecimal(montoTotExent), CGlobal.GetSafeDecimal(montoTotRet));
        }

        public void P06ImpRetenidosAgregar(decimal? baseRet, string impuesto, decimal montoRet, RetencionesTotalesImpRetenidosTipoPagoRet tipoPagoRet)
        {
            if (this.Retencion.Totales == null) this.Retencion.Totales = new RetencionesTotales();
            // Arrays have a fixed length, so the current entries are copied into a list, the new
            // one is appended, and the array is replaced. Each call adds exactly one entry, and
            // duplicates are kept.
            List<RetencionesTotalesImpRetenidos> lstImpRetenidos = new List<RetencionesTotalesImpRetenidos>();
            if (this.Retencion.Totales.ImpRetenidos != null) lstImpRetenidos.AddRange(this.Retencion.Totales.ImpRetenidos);

            // BaseRetSpecified is true only when a base was passed. A null base stores 0 with the
            // flag false, so the serializer leaves the BaseRet attribute out.
            RetencionesTotalesImpRetenidos ImpRetenidos = new RetencionesTotalesImpRetenidos()
            {
                BaseRet = CGlobal.GetSafeDecimal(baseRet ?? 0, 6),
                BaseRetSpecified = baseRet != null,
                Impuesto = CGlobal.GetSafeString(impuesto),
                ImpuestoSpecified = CGlobal.ComprobarCampo(impuesto),
                montoRet = CGlobal.GetSafeDecimal(montoRet, 6),
                TipoPagoRet = tipoPagoRet
            };

            lstImpRetenidos.Add(ImpRetenidos);
            this.Retencion.Totales.ImpRetenidos = lstImpRetenidos.ToArray();
        }

        public void P06ImpRetenidosAgregar(decimal? baseRet, string impuesto, decimal montoRet, string tipoPagoRet)
        {
            // The enum member names contain no space. Spaced text such as "pago provisional",
            // matched in any case, is rewritten to "Pagoprovisional" before parsing.
            if (string.Equals(tipoPagoRet, "Pago definitivo", StringComparison.InvariantCultureIgnoreCase)) tipoPagoRet = "Pagodefinitivo";
            else if (string.Equals(tipoPagoRet, "Pago provisional", StringComparison.InvariantCultureIgnoreCase)) tipoPagoRet = "Pagoprovisional";

            // Any other text goes straight to CGlobal.GetSafeEnumParse unchanged.
            var iTipoPagoRet = CGlobal.GetSafeEnumParse<RetencionesTotalesImpRetenidosTipoPagoRet>(tipoPagoRet);
            this.P06ImpRetenidosAgregar(baseRet, impuesto, montoRet, iTipoPagoRet);
        }

        public void P06ImpRetenidosAgregar(string baseRet, string impuesto, string montoRet, string tipoPagoRet)
        {
            // The base stays null unless CGlobal.ComprobarCampo accepts the text. A null base
            // means BaseRet is omitted from the output.
            decimal? iBaseRet = null;
            if (CGlobal.ComprobarCampo(baseRet))
            {
                iBaseRet = CGlobal.GetSafeDecimal(baseRet);
            }
            this.P06ImpRetenidosAgregar(iBaseRet, impuesto, CGlobal.GetSafeDecimal(montoRet), tipoPagoRet);
        }

        public bool P07GenerarCadenaOriginal()
        {
            try
            {
                CadenaOriginal xCadenaOriginal = new CadenaOriginal();
                // The result is kept in CadenaOriginal for P08. Any exception is turned into a
                // false result, with its message in MensajeError.
                this.CadenaOriginal = xCadenaOriginal.GenerarCadenaRetenciones(this.Retencion);
                return true;
            }
            catch (Exception ex)
            {
                this.MensajeError = ex.Message;
                return false;
            }
        }

        public bool P08GenerarSelloDigital()
        {
            try
            {
                // The cached CadenaOriginal is reused if present, so after changing Retencion,
                // call P07 again or the old string will be signed. If the string has to be
                // generated here and that fails, the method returns false and MensajeError holds
                // P07's message.
                if (!CGlobal.ComprobarCampo(this.CadenaOriginal) && !this.P07GenerarCadenaOriginal()) return false;

                SelloDigital xSelloDigital = new SelloDigital();
                // This signs with the key bytes and password stored by P00Setup, so P00Setup must
                // have run first.
                if (xSelloDigital.GenerarSelloDigitalSHA1(this._keyFile, this._passwordKey, this.CadenaOriginal))
                {
                    this.Retencion.Sello = xSelloDigital.Sello;
                    return true;
                }
                else
                {
                    this.MensajeError = xSelloDigital.MensajeError;
                    return false;
                }
            }
            catch (Exception ex)
            {
                this.MensajeError = ex.Message;
                return false;
            }
        }

        public WsPacs.RespuestaTimbrado P09TimbrarDocumento()
        {
            WsPacs.RespuestaTimbrado xRespuestaTimbrado = new WsPacs.RespuestaTimbrado();
            try
            {
                // The current Retencion is serialized, including Sello, so P08 should come first.
                // SerializeBytes throws unless it receives the key string it checks for.
                byte[] bCFDIRetencion = this.Retencion.SerializeBytes("SYSARO");
                WsPacs xWsPacs = new WsPacs();

                // The provider name is compared in upper case. A name matching neither case leaves
                // the empty RespuestaTimbrado created above, and a null _pac throws inside the
                // try.
                switch (this._pac.ToUpper())
                {
                    case "EDICOM":
                        xRespuestaTimbrado = xWsPacs.TimbrarEdicom(this._ambientePruebas, this._usuarioPAC, this._passPAC, this._rutaXML, this._nombreXML, bCFDIRetencion, "RETENCION");
                        break;
                    case "DIGIFACT":
                        xRespuestaTimbrado = xWsPacs.TimbrarDigifact(this.VersionCFDI, this._ambientePruebas, this._usuarioPAC, this._passPAC, this._rutaXML, this._nombreXML, bCFDIRetencion);
                        break;
                }

                return xRespuestaTimbrado;
            }
            catch (Exception ex)
            {
                // The rethrown exception carries only the message of the exception returned by
                // CGlobal.EnvuelveException.
                Exception innerException = CGlobal.EnvuelveException(ex);
                throw new Exception(innerException.Message);
            }
        }

        public WsPacs.RespuestaTimbrado P09TimbrarDocumento(string rutaXml)
        {
            WsPacs.RespuestaTimbrado xRespuestaTimbrado = new WsPacs.RespuestaTimbrado();
            try
            {
                // This overload sends the file's bytes exactly as read and ignores Retencion. It
                // still needs P00Setup for the provider, credentials and output path.
                if (!System.IO.File.Exists(rutaXml)) throw new Exception("El documento no existe en la ruta especificada: " + rutaXml);
                byte[] bCFDIRetencion = System.IO.File.ReadAllBytes(rutaXml);
                WsPacs xWsPacs = new WsPacs();

                switch (this._pac.ToUpper())
                {
                    case "EDICOM":
                        xRespuestaTimbrado = xWsPacs.TimbrarEdicom(this._ambientePruebas, this._usuarioPAC, this._passPAC, this._rutaXML, this._nombreXML, bCFDIRetencion, "RETENCION");
                        break;
                    case "DIGIFACT":
                        xRespuestaTimbrado = xWsPacs.TimbrarDigifact(this.VersionCFDI, this._ambientePruebas, this._usuarioPAC, this._passPAC, this._rutaXML, this._nombreXML, bCFDIRetencion);
                        break;
                }

                return xRespuestaTimbrado;
            }
            catch (Exception ex)
            {
                Exception innerException = CGlobal.EnvuelveException(ex);
                throw new Exception(innerException.Message);
            }
        }
    }
}
