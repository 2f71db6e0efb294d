/*
 * Builds, seals and stamps a CFDI 4.0 Comprobante through numbered steps that all write into the
 * shared Cfd object. P00Setup stores the decimal counts, certificate, key, password and stamping
 * settings and derives CsdSerie and CsdBase64. P01 through P06 fill the general data, global
 * information, related documents, emitter, receiver and concepts, and the concept methods return
 * the concept so later calls can attach parts and taxes to it. P07 must run after every concept
 * tax is added, and P08 and P09 need the certificate and key from P00. P10 serializes the finished
 * Cfd, sends it to the configured PAC and keeps the reply in RespuestaTimbrado.
 */
namespace QuasaRo
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Threading;
    using Cfdv40;
    using Complementos.Concepto.Iedu;
    using Utilerias.CadenaOriginal;
    using Utilerias.Certificado;
    using Utilerias.SelloDigital;
    using Utilerias.Validador;
    using WebServices.TimbradoCfdi;
    using static WebServices.TimbradoCfdi.WsPacs;


    /// <summary>
    /// Fachada de versión 4.0 de la biblioteca QuasaRo
    /// </summary>
    public class FachadaCfdv40
    {
        /// <summary>
        /// Starts with an empty Comprobante and defaults all four decimal counts to 2 until
        /// P00Setup replaces them.
        /// </summary>
        public FachadaCfdv40()
        {
            // Igual que en la fachada 3.3, la cultura es-MX se fija en el hilo que llama.
            var cultureInfo = CultureInfo.CreateSpecificCulture("es-MX");
            // Only the current thread changes. Culture-dependent parsing in the string overloads,
            // such as Convert.ToDateTime, follows es-MX only when it runs on the thread that built
            // the facade.
            Thread.CurrentThread.CurrentCulture = cultureInfo;
            Thread.CurrentThread.CurrentUICulture = cultureInfo;

            Cfd = new Comprobante();
            NumeroDecimalesEnTotales = 2;
            NumeroDecimalesEnDetalle = 2;
            NumeroDecimalesEnCantidades = 2;
            NumeroDecimalesEnImpuestos = 2;
        }

        #region Propiedades

        /// <summary>
        /// Obtiene la cadena original generada tras asignar NoCertificado y Certificado al comprobante
        /// </summary>
        public string CadenaOriginalCfd { get; private set; }
        /// <summary>
        /// Obtiene o establece el objeto con los datos del CFDI
        /// </summary>
        public Comprobante Cfd { get; set; }
        public string MensajeError { get; private set; }
        public string NombreArchivoXml { get; set; }
        public string NombreArchivoZip { get; set; }
        /// <summary>
        /// Set only by a successful certificate read in P00Setup. P08 copies it and CsdSerie into
        /// the comprobante.
        /// </summary>
        public string CsdBase64 { get; private set; }
        public string CsdSerie { get; private set; }
        /// <summary>
        /// The counts are read at the moment each value is stored, so changing one later does not
        /// re-round amounts already in Cfd.
        /// </summary>
        public int NumeroDecimalesEnDetalle { get; set; }
        public int NumeroDecimalesEnCantidades { get; set; }
        public int NumeroDecimalesEnImpuestos { get; set; }
        public int NumeroDecimalesEnTotales { get; set; }
        /// <summary>
        /// Contiene la respuesta en caso de que se haya invocado a algún método de timbrado
        /// </summary>
        public RespuestaTimbrado RespuestaTimbrado { get; private set; }

        /// <summary>
        /// Read only by the second PAC branch of P10. No method here writes it into Cfd.
        /// </summary>
        string _versionCFDI = "4.0";
        public String VersionCFDI
        {
            get { return _versionCFDI; }
            set { _versionCFDI = value; }
        }

        #endregion

        #region Campos

        /// <summary>
        /// Stored by P00Setup. P09 signs with the key file and password, and P10 uses the PAC
        /// settings, XML path and XML name; before setup these hold their default values.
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

        #endregion

        #region Setup

        /// <summary>
        /// Establece la configuración inicial necesaria para la biblioteca y valida el certificado y la llave del emisor
        /// </summary>
        public void P00Setup(int numeroDecimalesEnTotales, int numeroDecimalesEnCantidades,
            int numeroDecimalesEnDetalle, int numeroDecimalesEnImpuestos,
            byte[] cerFile, byte[] keyFile, string passwordKey, string pac, bool ambientePruebas,
            string usuarioPAC, string passPAC, string rutaXML, string nombreXML)
        {
            NumeroDecimalesEnTotales = numeroDecimalesEnTotales;
            NumeroDecimalesEnCantidades = numeroDecimalesEnCantidades;
            NumeroDecimalesEnDetalle = numeroDecimalesEnDetalle;
            NumeroDecimalesEnImpuestos = numeroDecimalesEnImpuestos;

            // Every field is assigned before any check. When a check throws, the fields keep the
            // new values while CsdSerie and CsdBase64 keep whatever an earlier call left.
            _cerFile = cerFile;
            _keyFile = keyFile;
            _passwordKey = passwordKey;

            _pac = pac;
            _ambientePruebas = ambientePruebas;
            _usuarioPAC = usuarioPAC;
            _passPAC = passPAC;

            _rutaXML = rutaXML;
            _nombreXML = nombreXML;

            var certificado = new Certificado();
            // An unreadable certificate stops setup, and the exception carries the reader's
            // message.
            if (!certificado.LeerCertificado(_cerFile))
            {
                throw new Exception("Error al leer el certificado: " + certificado.MensajeError);
            }
            // Only the FIEL type is rejected; any other certificate type passes on to the key
            // check.
            if (certificado.TipoCertificado == TipoCertificado.Fiel)
            {
                throw new Exception("El archivo de certificado especificado pertenece a un archivo de tipo FIEL");
            }

            // These are the values P08 later places in NoCertificado and Certificado.
            CsdSerie = certificado.Serie;
            CsdBase64 = certificado.CertificadoBase64;

            // Validar que la pareja key/cert sea correcta
            var selloDigital = new SelloDigital();
            // Run last, so the serial and Base64 text are already updated even when the key and
            // password do not match the certificate.
            if (!selloDigital.ValidarPareja(cerFile, keyFile, passwordKey))
            {
                throw new Exception("Error al validar la llave: " + selloDigital.MensajeError);
            }
        }

        #endregion

        #region Métodos CFDI 4.0

        #region P01: Llenado datos generales del comprobante

        /// <summary>
        /// Establece los valores para cada nodo del comprobante CFDI versión 4.0
        /// </summary>
        public void P01DatosGenerales(string serie, string folio, DateTime fecha,
            string formaPago, string condicionesDePago, decimal subTotal, decimal? descuento,
            string moneda, decimal? tipoCambio, decimal total, c_TipoDeComprobante tipoDeComprobante, string exportacion,
            c_MetodoPago? metodoPago, string lugarExpedicion, string confirmacion)
        {
            // The file names join serie and folio, dropping whichever CGlobal.ComprobarCampo
            // rejects. For example, serie A and folio 15 give CFDv40_A15.xml and CFDv40_A15.zip,
            // and rejecting both gives CFDv40_.xml.
            NombreArchivoXml = string.Format("CFDv40_{0}.xml", (CGlobal.ComprobarCampo(serie) ? serie : "") + (CGlobal.ComprobarCampo(folio) ? folio : ""));
            NombreArchivoZip = string.Format("CFDv40_{0}.zip", (CGlobal.ComprobarCampo(serie) ? serie : "") + (CGlobal.ComprobarCampo(folio) ? folio : ""));

            Cfd.Serie = CGlobal.GetSafeString(serie);
            Cfd.Folio = CGlobal.GetSafeString(folio);
            // Rebuilding the value from its components drops milliseconds, and the result has
            // DateTimeKind.Unspecified whatever the input's kind.
            Cfd.Fecha = new DateTime(fecha.Year, fecha.Month, fecha.Day, fecha.Hour, fecha.Minute, fecha.Second);

            // Sin forma de pago el atributo se omite.
            Cfd.FormaPago = CGlobal.GetSafeString(formaPago);
            Cfd.CondicionesDePago = CGlobal.GetSafeString(condicionesDePago);

            // En el recibo de pago ("P") SubTotal y Total van en cero.
            if (tipoDeComprobante.ToString() != "P")
            {
                // Branch choice compares the enum member name with P, so every type except P keeps
                // amounts rounded to NumeroDecimalesEnTotales.
                Cfd.SubTotal = CGlobal.GetSafeDecimal(subTotal, NumeroDecimalesEnTotales);
                Cfd.Total = CGlobal.GetSafeDecimal(total, NumeroDecimalesEnTotales);
            }
            else
            {
                Cfd.SubTotal = 0m;
                Cfd.Total = 0m;
            }

            // A null descuento is stored as 0 with DescuentoSpecified false, which leaves the
            // attribute out. Any value, even 0, is emitted.
            Cfd.Descuento = CGlobal.GetSafeDecimal(descuento.GetValueOrDefault(), NumeroDecimalesEnTotales);
            Cfd.DescuentoSpecified = descuento.HasValue;

            // Sin moneda (recibo de pago) se usa "XXX", que no lleva tipo de cambio.
            var claveMoneda = CGlobal.GetSafeString(moneda) ?? "XXX";
            // Uppercased with the invariant culture before parsing, so lowercase usd is read as
            // USD.
            Cfd.Moneda = CGlobal.GetSafeEnumParse<c_Moneda>(claveMoneda.ToUpperInvariant());
            if (Cfd.Moneda == c_Moneda.MXN || Cfd.Moneda == c_Moneda.XXX)
            {
                Cfd.TipoCambio = null;
            }
            else
            {
                // Any other currency stores the rate after GetSafeDecimal with 2 decimals,
                // formatted with the invariant culture so the separator stays a dot under es-MX. A
                // null tipoCambio is passed as 0.
                Cfd.TipoCambio = CGlobal.GetSafeDecimal(tipoCambio.GetValueOrDefault(), 2).ToString(CultureInfo.InvariantCulture);
            }

            Cfd.TipoDeComprobante = tipoDeComprobante;
            // Exportacion falls back to 01 when GetSafeString yields null.
            Cfd.Exportacion = CGlobal.GetSafeString(exportacion) ?? "01";
            Cfd.MetodoPago = metodoPago;
            Cfd.LugarExpedicion = CGlobal.GetSafeCodigoPostal(lugarExpedicion);
            Cfd.Confirmacion = CGlobal.GetSafeString(confirmacion);
        }

        /// <summary>
        /// Text front end for the decimal overload. It converts each argument and delegates all
        /// storing and rounding to that overload.
        /// </summary>
        public void P01DatosGenerales(string serie, string folio, string fecha,
            string formaPago, string condicionesDePago, string subTotal, string descuento, string moneda, string tipoCambio, string total,
            string tipoDeComprobante, string exportacion, string metodoPago, string lugarExpedicion, string confirmacion)
        {
            decimal? dtDescuento = null;
            // An empty discount stays null, so the delegate omits the attribute instead of writing
            // 0.
            if (CGlobal.ComprobarCampo(descuento))
            {
                dtDescuento = CGlobal.GetSafeDecimal(descuento);
            }
            decimal? dtTipoCambio = null;
            // An empty rate also stays null, and for a foreign currency it becomes 0 in the
            // delegate.
            if (CGlobal.ComprobarCampo(tipoCambio))
            {
                dtTipoCambio = CGlobal.GetSafeDecimal(tipoCambio);
            }
            var comprobanteTipoDeComprobante = CGlobal.GetSafeEnumParse<c_TipoDeComprobante>(tipoDeComprobante);
            var comprobanteMetodoPago = CGlobal.GetSafeEnumParse<c_MetodoPago>(metodoPago, true);
            // Convert.ToDateTime reads fecha with the current thread culture, which under es-MX
            // treats a short date as day first.
            P01DatosGenerales(serie, folio, Convert.ToDateTime(fecha), formaPago, condicionesDePago, CGlobal.GetSafeDecimal(subTotal),
                dtDescuento, moneda, dtTipoCambio, CGlobal.GetSafeDecimal(total), comprobanteTipoDeComprobante, exportacion,
                comprobanteMetodoPago, lugarExpedicion, confirmacion);
        }

        #endregion

        #region P02: Información global

        /// <summary>
        /// Agrega la información de la factura global (periodicidad, meses y año)
        /// </summary>
        public void P02DatosGlobal(string periodicidad, string meses, string año)
        {
            // Each call replaces the whole node. Convert.ToInt16 returns 0 for a null año and
            // throws for non-numeric or out-of-range text.
            Cfd.InformacionGlobal = new ComprobanteInformacionGlobal
            {
                Periodicidad = CGlobal.GetSafeString(periodicidad),
                Meses = CGlobal.GetSafeString(meses),
                Año = Convert.ToInt16(año, CultureInfo.InvariantCulture)
            };
        }

        #endregion

        #region P03: CFDI relacionados

        /// <summary>
        /// Agrega un documento relacionado al CFDI, agrupado por tipo de relación
        /// </summary>
        public void P03CfdiRelacionadosAgregarOpcional(string relacion, string uuid)
        {
            // The list is created on first use, so a comprobante without related documents keeps
            // it null.
            if (Cfd.CfdiRelacionados == null)
            {
                Cfd.CfdiRelacionados = new List<ComprobanteCfdiRelacionados>();
            }

            var tipoRelacion = CGlobal.GetSafeString(relacion);
            // Documents are grouped by relation type. Calls with (01, a), (04, b) and (01, c)
            // produce two groups, 01 holding a and c, and 04 holding b.
            var grupo = Cfd.CfdiRelacionados.FirstOrDefault(a => a.TipoRelacion == tipoRelacion);
            if (grupo == null)
            {
                grupo = new ComprobanteCfdiRelacionados
                {
                    TipoRelacion = tipoRelacion,
                    CfdiRelacionado = new List<ComprobanteCfdiRelacionadosCfdiRelacionado>()
                };
                Cfd.CfdiRelacionados.Add(grupo);
            }

            // No check for repeats, so the same UUID added twice appears twice in its group.
            grupo.CfdiRelacionado.Add(new ComprobanteCfdiRelacionadosCfdiRelacionado { UUID = CGlobal.GetSafeString(uuid) });
        }

        #endregion

        #region P04: Datos del emisor

        public void P04Emisor(string rfc, string nombre, string regimenFiscal, string facAtrAdquirente)
        {
            // Created once; later calls overwrite each field of the same emitter.
            if (Cfd.Emisor == null) Cfd.Emisor = new ComprobanteEmisor();

            Cfd.Emisor.Rfc = CGlobal.GetSafeString(rfc);
            Cfd.Emisor.Nombre = CGlobal.GetSafeString(nombre);
            Cfd.Emisor.RegimenFiscal = CGlobal.GetSafeString(regimenFiscal);
            Cfd.Emisor.FacAtrAdquirente = CGlobal.GetSafeString(facAtrAdquirente);
        }

        #endregion

        #region P05: Datos del receptor

        public void P05Receptor(string rfc, string nombre, string domicilioFiscalReceptor, string residenciaFiscal,
            string numRegIdTrib, string regimenFiscalReceptor, string usoCfdi)
        {
            // Created on first call; repeated calls overwrite the same receiver's fields.
            if (Cfd.Receptor == null)
                Cfd.Receptor = new ComprobanteReceptor();

            Cfd.Receptor.Rfc = CGlobal.GetSafeString(rfc);
            Cfd.Receptor.Nombre = CGlobal.GetSafeString(nombre);
            Cfd.Receptor.DomicilioFiscalReceptor = CGlobal.GetSafeCodigoPostal(domicilioFiscalReceptor);
            Cfd.Receptor.ResidenciaFiscal = CGlobal.GetSafeString(residenciaFiscal);
            Cfd.Receptor.NumRegIdTrib = CGlobal.GetSafeString(numRegIdTrib);
            Cfd.Receptor.RegimenFiscalReceptor = CGlobal.GetSafeString(regimenFiscalReceptor);
            // usoCfdi is parsed into the c_UsoCFDI enum through GetSafeEnumParse.
            Cfd.Receptor.UsoCFDI = CGlobal.GetSafeEnumParse<c_UsoCFDI>(usoCfdi);
        }

        #endregion

        #region P06: Conceptos

        /// <summary>
        /// Appends a concept to Cfd and returns it so callers can attach customs data, parts,
        /// property accounts, taxes or complements.
        /// </summary>
        public ComprobanteConcepto P06ConceptosAgregar(string claveProdServ, string noIdentificacion,
            decimal cantidad, string claveUnidad, string unidad, string descripcion, decimal valorUnitario,
            decimal importe, decimal? descuento, string objetoImp)
        {
            if (Cfd.Conceptos == null)
            {
                Cfd.Conceptos = new List<ComprobanteConcepto>();
            }

            var comprobanteConcepto = new ComprobanteConcepto();
            comprobanteConcepto.ClaveProdServ = CGlobal.GetSafeString(claveProdServ);
            comprobanteConcepto.NoIdentificacion = CGlobal.GetSafeString(noIdentificacion);
            // Cantidad is rounded with NumeroDecimalesEnCantidades, while unit value, amount and
            // discount use NumeroDecimalesEnDetalle.
            comprobanteConcepto.Cantidad = CGlobal.GetSafeDecimal(cantidad, NumeroDecimalesEnCantidades);
            comprobanteConcepto.ClaveUnidad = CGlobal.GetSafeString(claveUnidad);
            comprobanteConcepto.Unidad = CGlobal.GetSafeString(unidad);
            comprobanteConcepto.Descripcion = CGlobal.GetSafeString(descripcion);
            comprobanteConcepto.ValorUnitario = CGlobal.GetSafeDecimal(valorUnitario, NumeroDecimalesEnDetalle);
            comprobanteConcepto.Importe = CGlobal.GetSafeDecimal(importe, NumeroDecimalesEnDetalle);
            // A null discount is stored as 0 with DescuentoSpecified false, so the attribute is
            // left out.
            comprobanteConcepto.Descuento = CGlobal.GetSafeDecimal(descuento.GetValueOrDefault(), NumeroDecimalesEnDetalle);
            comprobanteConcepto.DescuentoSpecified = descuento.HasValue;
            comprobanteConcepto.ObjetoImp = CGlobal.GetSafeString(objetoImp);

            // The concept is already inside Cfd, so later changes to the returned object are what
            // P07 and P08 read.
            Cfd.Conceptos.Add(comprobanteConcepto);

            return comprobanteConcepto;
        }

        /// <summary>
        /// An empty discount text stays null, so the concept is written without the attribute.
        /// </summary>
        public ComprobanteConcepto P06ConceptosAgregar(string claveProdServ, string noIdentificacion,
            string cantidad, string claveUnidad, string unidad, string descripcion, string valorUnitario,
            string importe, string descuento, string objetoImp)
        {
            decimal? vDescuento = null;
            if (CGlobal.ComprobarCampo(descuento))
            {
                vDescuento = CGlobal.GetSafeDecimal(descuento);
            }

            return P06ConceptosAgregar(claveProdServ, noIdentificacion, CGlobal.GetSafeDecimal(cantidad),
                claveUnidad, unidad, descripcion, CGlobal.GetSafeDecimal(valorUnitario),
                CGlobal.GetSafeDecimal(importe), vDescuento, objetoImp);
        }

        /// <summary>
        /// The concept is added first, then FachadaIedu attaches the education complement using
        /// both the concept and the whole Cfd.
        /// </summary>
        public ComprobanteConcepto P06ConceptosIeduAgregar(string claveProdServ, string noIdentificacion,
            string cantidad, string claveUnidad, string unidad, string descripcion, string valorUnitario,
            string importe, string descuento, string objetoImp, string nombreAlumno, string curp, string nivelEducativo,
            string autRvoe, string rfcPago)
        {
            ComprobanteConcepto comprobanteConcepto = P06ConceptosAgregar(claveProdServ, noIdentificacion, cantidad,
                claveUnidad, unidad, descripcion, valorUnitario, importe, descuento, objetoImp);
            var fachadaIedu = new FachadaIedu();
            fachadaIedu.AgregarComplementoIedu(nombreAlumno, curp, nivelEducativo, autRvoe, rfcPago,
                comprobanteConcepto, Cfd);

            return comprobanteConcepto;
        }

        public void P06ConceptoAgregarInformacionAduanal(string numeroPedimento, ComprobanteConcepto concepto)
        {
            // A null concept is ignored without error, as in every attach method below.
            if (concepto == null)
                return;

            if (concepto.InformacionAduanera == null)
            {
                concepto.InformacionAduanera = new List<ComprobanteConceptoInformacionAduanera>();
            }

            // numeroPedimento is stored as given, without passing through GetSafeString.
            concepto.InformacionAduanera.Add(new ComprobanteConceptoInformacionAduanera { NumeroPedimento = numeroPedimento });
        }

        public void P06ConceptosAgregarPartes(string claveProdServ, string noIdentificacion, string cantidad,
            string unidad, string descripcion, string valorUnitario, string importe, ComprobanteConcepto concepto)
        {
            if (concepto == null)
                return;

            if (concepto.Parte == null)
            {
                concepto.Parte = new List<ComprobanteConceptoParte>();
            }

            // Part amounts use the one-argument GetSafeDecimal, not the configured decimal counts.
            concepto.Parte.Add(new ComprobanteConceptoParte
            {
                ClaveProdServ = CGlobal.GetSafeString(claveProdServ),
                NoIdentificacion = CGlobal.GetSafeString(noIdentificacion),
                Cantidad = CGlobal.GetSafeDecimal(cantidad),
                Unidad = CGlobal.GetSafeString(unidad),
                Descripcion = CGlobal.GetSafeString(descripcion),
                ValorUnitario = CGlobal.GetSafeDecimal(valorUnitario),
                Importe = CGlobal.GetSafeDecimal(importe)
            });
        }

        public void P06ConceptoAgregarCuentaPredial(string numero, ComprobanteConcepto concepto)
        {
            if (concepto == null)
                return;

            if (concepto.CuentaPredial == null)
            {
                concepto.CuentaPredial = new List<ComprobanteConceptoCuentaPredial>();
            }

            // Each call appends another property account, with no check for duplicates.
            concepto.CuentaPredial.Add(new ComprobanteConceptoCuentaPredial { Numero = CGlobal.GetSafeString(numero) });
        }

        /// <summary>
        /// Agrega un impuesto trasladado al concepto; con tasa e importe nulos (exento) esos atributos se omiten
        /// </summary>
        public void P06ConceptoAgregarImpuestoTraslado(decimal baseCalculoImpuesto, string impuesto,
            c_TipoFactor tipoFactor, decimal? tasaOCuota, decimal? importe, ComprobanteConcepto concepto)
        {
            if (concepto == null)
                return;

            if (concepto.Impuestos == null)
            {
                concepto.Impuestos = new ComprobanteConceptoImpuestos();
            }
            if (concepto.Impuestos.Traslados == null)
            {
                concepto.Impuestos.Traslados = new List<ComprobanteConceptoImpuestosTraslado>();
            }

            // TasaOCuota is the invariant text of GetSafeDecimal with 6 decimals, and null when no
            // rate is given. P07 groups on this text, so rates merge only when they reach it
            // through this same path. A null importe is stored as 0 with ImporteSpecified false.
            concepto.Impuestos.Traslados.Add(new ComprobanteConceptoImpuestosTraslado
            {
                Base = CGlobal.GetSafeDecimal(baseCalculoImpuesto, NumeroDecimalesEnImpuestos),
                Impuesto = CGlobal.GetSafeString(impuesto),
                TipoFactor = tipoFactor,
                TasaOCuota = tasaOCuota.HasValue ? CGlobal.GetSafeDecimal(tasaOCuota.Value, 6).ToString(CultureInfo.InvariantCulture) : null,
                Importe = CGlobal.GetSafeDecimal(importe.GetValueOrDefault(), NumeroDecimalesEnImpuestos),
                ImporteSpecified = importe.HasValue
            });
        }

        public void P06ConceptoAgregarImpuestoTraslado(string baseCalculoImpuesto, string impuesto, string tipoFactor,
            string tasaOCuota, string importe, ComprobanteConcepto concepto)
        {
            // The rate and amount go through the two-argument GetSafeDecimal with true, which
            // supplies the nullable parameters of the overload above.
            var factor = CGlobal.GetSafeEnumParse<c_TipoFactor>(tipoFactor);
            P06ConceptoAgregarImpuestoTraslado(CGlobal.GetSafeDecimal(baseCalculoImpuesto), impuesto, factor,
                CGlobal.GetSafeDecimal(tasaOCuota, true), CGlobal.GetSafeDecimal(importe, true), concepto);
        }

        public void P06ConceptoAgregarImpuestoRetencion(decimal baseCalculoImpuesto, string impuesto, c_TipoFactor tipoFactor,
            decimal tasaOCuota, decimal importe, ComprobanteConcepto concepto)
        {
            if (concepto == null)
                return;

            if (concepto.Impuestos == null)
            {
                concepto.Impuestos = new ComprobanteConceptoImpuestos();
            }
            if (concepto.Impuestos.Retenciones == null)
            {
                concepto.Impuestos.Retenciones = new List<ComprobanteConceptoImpuestosRetencion>();
            }

            // Every retention attribute is filled; unlike transfers, none of them is optional
            // here.
            concepto.Impuestos.Retenciones.Add(new ComprobanteConceptoImpuestosRetencion
            {
                Base = CGlobal.GetSafeDecimal(baseCalculoImpuesto, NumeroDecimalesEnImpuestos),
                Impuesto = CGlobal.GetSafeString(impuesto),
                TipoFactor = tipoFactor,
                TasaOCuota = CGlobal.GetSafeDecimal(tasaOCuota, 6).ToString(CultureInfo.InvariantCulture),
                Importe = CGlobal.GetSafeDecimal(importe, NumeroDecimalesEnImpuestos)
            });
        }

        public void P06ConceptoAgregarImpuestoRetencion(string baseCalculoImpuesto, string impuesto, string tipoFactor,
            string tasaOCuota, string importe, ComprobanteConcepto concepto)
        {
            // All numeric texts go through the one-argument GetSafeDecimal before delegating.
            var factor = CGlobal.GetSafeEnumParse<c_TipoFactor>(tipoFactor);
            P06ConceptoAgregarImpuestoRetencion(CGlobal.GetSafeDecimal(baseCalculoImpuesto), impuesto, factor,
                CGlobal.GetSafeDecimal(tasaOCuota), CGlobal.GetSafeDecimal(importe), concepto);
        }

        #endregion

        #region P07: Impuestos globales

        /// <summary>
        /// Crea el resumen de impuestos del comprobante a partir de los impuestos de los conceptos: los traslados se
        /// agrupan por impuesto, tipo de factor y tasa (sumando base e importe), las retenciones por impuesto
        /// </summary>
        public void P07ImpuestosCrearResumenPorConceptos()
        {
            // Without concepts it returns early and leaves any earlier Cfd.Impuestos unchanged.
            // Otherwise the node is rebuilt from scratch on every call, so the method can be rerun
            // after more taxes are added.
            if (Cfd.Conceptos == null)
                return;

            var traslados = new List<ComprobanteImpuestosTraslado>();
            var retenciones = new List<ComprobanteImpuestosRetencion>();
            decimal totalTrasladados = 0m;
            decimal totalRetenidos = 0m;

            foreach (var c in Cfd.Conceptos)
            {
                if (c.Impuestos == null) continue;
                if (c.Impuestos.Traslados != null)
                {
                    foreach (var traslado in c.Impuestos.Traslados)
                    {
                        // Transfers merge when tax, factor and rate text all match. For example,
                        // two 002 Tasa lines with bases 100 and 50 and amounts 16 and 8 make one
                        // group with base 150 and amount 24, while an exento line with base 30
                        // forms its own group.
                        var imp = traslados.FirstOrDefault(a => a.Impuesto == traslado.Impuesto
                            && a.TipoFactor == traslado.TipoFactor && a.TasaOCuota == traslado.TasaOCuota);
                        if (imp == null)
                        {
                            // A group opened by an exento line never sets ImporteSpecified, so its
                            // amount attribute is left out.
                            imp = new ComprobanteImpuestosTraslado
                            {
                                Impuesto = traslado.Impuesto,
                                TipoFactor = traslado.TipoFactor,
                                TasaOCuota = traslado.TasaOCuota,
                                ImporteSpecified = traslado.TipoFactor != c_TipoFactor.Exento
                            };
                            traslados.Add(imp);
                        }
                        imp.Base += traslado.Base;
                        // Exento lines add only to the base; their amount never reaches the group
                        // or the transferred total.
                        if (traslado.TipoFactor != c_TipoFactor.Exento)
                        {
                            imp.Importe += traslado.Importe;
                            totalTrasladados += traslado.Importe;
                        }
                    }
                }
                if (c.Impuestos.Retenciones != null)
                {
                    foreach (var retencion in c.Impuestos.Retenciones)
                    {
                        // Retentions merge on Impuesto alone and sum only Importe, so the summary
                        // retention carries no base.
                        var imp = retenciones.FirstOrDefault(a => a.Impuesto == retencion.Impuesto);
                        if (imp == null)
                        {
                            imp = new ComprobanteImpuestosRetencion { Impuesto = retencion.Impuesto };
                            retenciones.Add(imp);
                        }
                        imp.Importe += retencion.Importe;
                        totalRetenidos += retencion.Importe;
                    }
                }
            }

            // Sin impuestos en los conceptos el nodo se omite.
            if (traslados.Count == 0 && retenciones.Count == 0)
            {
                Cfd.Impuestos = null;
                return;
            }

            foreach (var t in traslados)
            {
                // Group amounts pass through GetSafeDecimal with NumeroDecimalesEnImpuestos once,
                // after all lines are summed.
                t.Base = CGlobal.GetSafeDecimal(t.Base, NumeroDecimalesEnImpuestos);
                t.Importe = CGlobal.GetSafeDecimal(t.Importe, NumeroDecimalesEnImpuestos);
            }
            foreach (var r in retenciones)
            {
                r.Importe = CGlobal.GetSafeDecimal(r.Importe, NumeroDecimalesEnImpuestos);
            }

            // An empty list is stored as null. The transferred total is flagged only when a
            // non-exento group exists, and the retained total only when there is a retention.
            Cfd.Impuestos = new ComprobanteImpuestos
            {
                Traslados = traslados.Count > 0 ? traslados : null,
                Retenciones = retenciones.Count > 0 ? retenciones : null,
                TotalImpuestosTrasladados = CGlobal.GetSafeDecimal(totalTrasladados, NumeroDecimalesEnImpuestos),
                // Solo con traslados que no son exentos se informa el total trasladado.
                TotalImpuestosTrasladadosSpecified = traslados.Any(a => a.TipoFactor != c_TipoFactor.Exento),
                TotalImpuestosRetenidos = CGlobal.GetSafeDecimal(totalRetenidos, NumeroDecimalesEnImpuestos),
                TotalImpuestosRetenidosSpecified = retenciones.Count > 0
            };
        }

        #endregion

        #region P08: Generación de cadena original

        /// <summary>
        /// Genera la cadena original del CFDI y registra el número de certificado y el certificado en Base64 en el comprobante
        /// </summary>
        public string P08GenerarCadenaOriginal()
        {
            // Both are assigned before the chain is built, so the original string includes the
            // certificate number and certificate text. Without P00Setup they are null.
            Cfd.NoCertificado = CsdSerie;
            Cfd.Certificado = CsdBase64;

            var cadenaOriginal = new CadenaOriginal();
            // A failed chain stops the process with the generator's message, and CadenaOriginalCfd
            // keeps its previous value.
            if (!cadenaOriginal.GenerarCadenaV40(Cfd))
                throw new Exception(cadenaOriginal.MensajeError);

            CadenaOriginalCfd = cadenaOriginal.Cadena;
            return CadenaOriginalCfd;
        }

        #endregion

        #region P09: Generar sello digital

        /// <summary>
        /// Genera la cadena original vigente y el sello digital (SHA-256) del CFDI 4.0
        /// </summary>
        public string P09GenerarSelloDigital()
        {
            // A diferencia de 3.3, la cadena se vuelve a generar siempre: 005 agrega complementos
            // entre la creación de los conceptos y el sellado.
            P08GenerarCadenaOriginal();

            var selloDigital = new SelloDigital();
            // Signs the fresh chain with the key file and password stored by P00Setup.
            if (!selloDigital.GenerarSelloDigitalSHA2(_keyFile, _passwordKey, CadenaOriginalCfd))
            {
                throw new Exception(selloDigital.MensajeError);
            }

            // The seal is set after the chain is built, so it is not part of the string it signs.
            // Any change to Cfd after this call is not covered by the seal.
            Cfd.Sello = selloDigital.Sello;
            return Cfd.Sello;
        }

        #endregion

        #region P10: Timbrar Documento

        /// <summary>
        /// Timbra el CFDI con el PAC configurado y devuelve la respuesta del timbrado
        /// </summary>
        public RespuestaTimbrado P10TimbrarDocumento(bool validacionPrevia, string key)
        {
            RespuestaTimbrado resultado = new RespuestaTimbrado();

            try
            {
                // Serialized once, so the same bytes feed both the schema check and the PAC call.
                var cfdSerializado = Cfd.SerializeBytes("EFIIASYSTEMSSADECV");

                if (validacionPrevia)
                {
                    var validador = new ValidaEsquema();
                    // A schema failure is returned, not thrown. The result carries the validator's
                    // message and is also stored in RespuestaTimbrado.
                    if (!validador.Validar(cfdSerializado, true, "4.0"))
                    {
                        resultado.OperacionExitosa = false;
                        resultado.MensajeError = validador.MensajeError;
                        RespuestaTimbrado = resultado;
                        return resultado;
                    }
                }

                var timbradoCfdi = new WsPacs();
                // ToUpper makes the PAC name match regardless of case. A name matching neither
                // case returns the blank RespuestaTimbrado created above, and a null _pac, as
                // before P00Setup, throws and is rethrown below.
                switch (_pac.ToUpper())
                {
                    case "EDICOM":
                        // This branch passes the CFDI document type and no version.
                        resultado = timbradoCfdi.TimbrarEdicom(_ambientePruebas, _usuarioPAC, _passPAC,
                            _rutaXML, _nombreXML, cfdSerializado, "CFDI");
                        break;

                    case "DIGIFACT":
                        // This branch is the only one that receives VersionCFDI.
                        resultado = timbradoCfdi.TimbrarDigifact(this.VersionCFDI, _ambientePruebas, _usuarioPAC, _passPAC,
                            _rutaXML, _nombreXML, cfdSerializado);
                        break;
                }
                // Stored only on a completed call; an exception leaves the previous
                // RespuestaTimbrado in place.
                RespuestaTimbrado = resultado;
                return resultado;
            }
            catch (Exception ex)
            {
                // Any failure from serialization, validation or a PAC call becomes a plain
                // Exception. It carries only the message from EnvuelveException and has no inner
                // exception.
                throw new Exception(ex.EnvuelveException().Message);
            }
        }

        #endregion

        #endregion
    }
}
