/*
 * Builds a CFD version 3.2 invoice step by step in one Comprobante object held in Cfd, then signs
 * it and sends it for stamping. Callers fill the document through the numbered P methods: general
 * data, issuer, receiver, concepts and taxes, then the certificate. P07 turns the finished Cfd
 * into the original string, P08 signs that string with a private key, and P09 serializes the
 * document, can validate it against the 3.2 schema, and sends it to the stamping web service.
 * CadenaOriginalCfd, SelloDigitalCfd, MensajeError, RespuestaTfd and ResumenCfdv32 carry results
 * between these steps. The boolean steps report failure through MensajeError, while AgregarAddenda
 * and P09 rethrow failures as new exceptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using QuasaRo.Utilerias.Certificado;
using QuasaRo.Utilerias.CadenaOriginal;
using QuasaRo.Utilerias.SelloDigital;
using QuasaRo.Utilerias.Validador;
using QuasaRo.WebServices.TimbradoCfdi;
using QuasaRo.Utilerias.Lector;
using System.Globalization;
using System.Threading;
                
namespace QuasaRo
{
    /// <summary>
    /// Fachada ligera para generar facturas electrónicas bajo el esquema cfd version 3.2
    /// </summary>
    /// <remarks>
    /// <para>Al inicializar se trata de forzar que la cultura sea es-MX
    /// ya que la cultura es parte de la generación de la cadena original
    /// y por ende afecta la generación y validación del sello digital</para>
    /// <para>se utilizarán 2 decimales por default</para>
    /// </remarks>
    public class FachadaCfdv32
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public FachadaCfdv32()
        {
            // The culture is set on the current thread only, so code running on another thread
            // does not get es-MX. The string overloads below call Convert.ToDecimal and
            // Convert.ToDateTime, which parse with this culture.
            CultureInfo cultureInfo = CultureInfo.CreateSpecificCulture("es-MX");
            Thread.CurrentThread.CurrentCulture = cultureInfo;
            Thread.CurrentThread.CurrentUICulture = cultureInfo;
            // Each P method writes into this one Comprobante instance. Assigning Cfd from outside,
            // or calling AgregarAddenda, replaces everything built so far.
            this.Cfd = new QuasaRo.Cfdv32.Comprobante();
            // All three decimal counts start at 2. Each value passes through GetSafeDecimal when a
            // P method stores it, not when the document is serialized, so a new count affects only
            // values stored after the change.
            this.NumeroDecimalesEnTotales = 2;
            this.NumeroDecimalesEnDetalle = 2;
            this.NumeroDecimalesEnImpuestos = 2;
        }

        #region Propiedades

        /// <summary>
        /// Guarda la cadena original
        /// </summary>
        public string CadenaOriginalCfd
        {
            // Written only by P07 when it succeeds. P08 reuses whatever is already stored here, so
            // after Cfd changes P07 must run again or the signature covers the old content.
            get;
            private set;
        }

        /// <summary>
        /// Objeto Comprobante
        /// </summary>
        public QuasaRo.Cfdv32.Comprobante Cfd
        {
            // Has a public setter, so the whole document can be swapped; the P methods and P09
            // without a Comprobante argument act on whatever object is stored here at the time of
            // the call.
            get;
            set;
        }
            
        /// <summary>
        /// Guardará cualquier mensaje de error que ocurra en métodos de esta clase
        /// </summary>
        public string MensajeError
        {
            // Set by P06, P07 and P08 when they return false. No method here clears it, so a
            // message from an earlier failure stays after a later success.
            get;
            private set;
        }

        /// <summary>
        /// Nombre que se le asignará al xml generado
        /// </summary>
        public string NombreArchivoXml
        {
            // Filled by P01 from serie and folio; nothing in this class writes a file under this
            // name.
            get;
            set;
        }

        /// <summary>
        /// Nombre que se le asignará al zip generado
        /// </summary>
        public string NombreArchivoZip
        {
            // Built from the same serie and folio as NombreArchivoXml, with a .zip extension.
            get;
            set;
        }

        /// <summary>
        /// Número de decimales que se coloca en los datos correspondientes a detalle de conceptos del documento
        /// </summary>
        public int NumeroDecimalesEnDetalle
        {
            // Read by every P04 overload for cantidad, valorUnitario and importe of each concept.
            get;
            set;
        }

        /// <summary>
        /// Número de decimales que se coloca en impuestos traslados y retenidos del documento
        /// </summary>
        public int NumeroDecimalesEnImpuestos
        {
            // Read by the P05 methods for each tax amount, each rate and both tax totals.
            get;
            set;
        }

        /// <summary>
        /// Número de decimales que se coloca en subtotal y total del documento
        /// </summary>
        public int NumeroDecimalesEnTotales
        {
            // Read by P01 for subTotal, descuento and total.
            get;
            set;
        }
        
        /// <summary>
        /// Guarda la respuesta del timbrado
        /// </summary>
        public RespuestaTFD RespuestaTfd
        {
            // Set by every P09 overload, either to the service reply or to a failed response built
            // from the schema check.
            get;
            private set;
        }

        /// <summary>
        /// Objeto con  el resumen del documento
        /// </summary>
        public QuasaRo.Utilerias.Lector.ResumenCfdv32 ResumenCfdv32
        {
            // Updated only when stamping succeeds; after a failed stamping it keeps the previous
            // value, or null if none.
            get;
            set;
        }

        /// <summary>
        /// Guarda el sello digital generado
        /// </summary>
        public string SelloDigitalCfd
        {
            // Set together with Cfd.sello by P08 on success, so both hold the same string.
            get;
            private set;
        }

        #endregion
   
        #region Métodos
        //...................................................................
        /// <summary>
        /// Este método ha sido optimizado para leer un xml de la version 3.2 antes de las complementos correspondientes
        /// que indica ya la nueva versión y permitirá agregarle la addenda.
        /// No funciona con versiones anteriores.
        /// </summary>
        /// <param name="xmlFile">Ruta del archivo XML</param>
        /// <param name="addendaXml">Xml de la addenda</param>
        /// <returns>Regresa el comprobante con la adenda generado</returns>
        public string AgregarAddenda(string xmlFile, string addendaXml)
        {
            // Any failure, including malformed addenda XML or an unreadable file, is rethrown as a
            // new plain Exception with the message taken from CGlobal.EnvuelveException. The new
            // exception has no inner exception, so the original type and stack trace are not
            // carried on it.
            try
            {
                // The addenda text is parsed into a separate XmlDocument, and its root element
                // becomes the addenda content. Text that is not well-formed XML throws at this
                // line and ends up in the catch below.
                XmlDocument xd = new XmlDocument() { InnerXml = addendaXml };
                XmlElement xa = xd.DocumentElement;

                // Loading the file replaces the current Cfd, so any data built earlier through the
                // P methods on this instance is discarded.
                this.Cfd = QuasaRo.Cfdv32.Comprobante.LoadFromFile(xmlFile);
                // An existing Addenda object is kept, but the next assignment replaces its Any
                // array. After this call the addenda holds exactly one element, the new one.
                if (this.Cfd.Addenda == null)
                {
                    this.Cfd.Addenda = new QuasaRo.Cfdv32.ComprobanteAddenda();
                }
                this.Cfd.Addenda.Any = new XmlElement[] { xa };
                // Serializes the updated document with a fixed string argument and returns the
                // result as text.
                return Cfd.Serialize("AAA010101AAA");
            }
            catch (Exception ex)
            {
                throw new Exception(CGlobal.EnvuelveException(ex).Message);
            }
        }
        /// <summary>
        /// Método que coloca los datos Generales del documento
        /// </summary>
        /// <param name="serie"></param>
        /// <param name="folio"></param>
        /// <param name="fecha"></param>
        /// <param name="formaDePago"></param>
        /// <param name="condicionesDePago"></param>
        /// <param name="subTotal"></param>
        /// <param name="descuento"></param>
        /// <param name="motivoDescuento">Motivo Excención de Descuento</param>
        /// <param name="tipoCambio"></param>
        /// <param name="moneda"></param>
        /// <param name="total"></param>
        /// <param name="tipoDeComprobante"></param>
        /// <param name="metodoDePago"></param>
        /// <param name="lugarExpedicion"></param>
        /// <param name="numCtaPago"></param>
        /// <param name="folioFiscalOrig"></param>
        /// <param name="serieFolioFiscalOrig"></param>
        /// <param name="fechaFolioFiscalOrig"></param>
        /// <param name="montoFolioFiscalOrig"></param>
        public void P01DatosGenerales(string serie,
            string folio,
            DateTime fecha,
            string formaDePago,
            string condicionesDePago,
            decimal subTotal,
            decimal descuento,
            string motivoDescuento,
            string tipoCambio,
            string moneda,
            decimal total,
            string tipoDeComprobante,
            string metodoDePago,
            string lugarExpedicion,
            string numCtaPago,
            string folioFiscalOrig,
            string serieFolioFiscalOrig,
            DateTime? fechaFolioFiscalOrig,
            decimal? montoFolioFiscalOrig)
        {
            // The name is "CFDv32_" followed by serie and folio, each included only when
            // ComprobarCampo accepts it. For example, serie "A" with folio "15" gives
            // CFDv32_A15.xml, and with neither accepted the name is CFDv32_.xml.
            this.NombreArchivoXml = String.Format("CFDv32_{0}.xml",(CGlobal.ComprobarCampo(serie) ? serie :"") + (CGlobal.ComprobarCampo(folio) ? folio :"")); 
            this.NombreArchivoZip = String.Format("CFDv32_{0}.zip", (CGlobal.ComprobarCampo(serie) ? serie : "") + (CGlobal.ComprobarCampo(folio) ? folio : ""));

            // The version attribute is fixed to "3.2" whatever the rest of the input.
            this.Cfd.version = "3.2";
            this.Cfd.serie = CGlobal.GetSafeString(serie);
            this.Cfd.folio = CGlobal.GetSafeString(folio);

            // Rebuilding the date from its parts drops fractions of a second and leaves the Kind
            // as Unspecified. For example, 10:30:15.789 is stored as 10:30:15.
            this.Cfd.fecha = new DateTime(fecha.Year, fecha.Month, fecha.Day, fecha.Hour, fecha.Minute, fecha.Second);

            // When ComprobarCampo rejects formaDePago, the fixed text for a single payment is
            // stored instead.
            this.Cfd.formaDePago = CGlobal.ComprobarCampo( formaDePago)?  CGlobal.GetSafeString( formaDePago) : "PAGO EN UNA SOLA EXHIBICION";
            this.Cfd.condicionesDePago = CGlobal.GetSafeString(condicionesDePago);
            // subTotal, descuento and total each pass through GetSafeDecimal with
            // NumeroDecimalesEnTotales. Nothing here checks that total matches subTotal, the
            // discount or the taxes.
            this.Cfd.subTotal = CGlobal.GetSafeDecimal(subTotal, this.NumeroDecimalesEnTotales);
            this.Cfd.descuento = CGlobal.GetSafeDecimal(descuento, this.NumeroDecimalesEnTotales);

            // The discount and its reason are marked for output only when the stored discount is
            // above zero. This call only sets descuentoSpecified to true and never clears it, so a
            // zero discount leaves any earlier true flag in place.
            if (this.Cfd.descuento > 0)
            {
                this.Cfd.descuentoSpecified = true;
                this.Cfd.motivoDescuento = CGlobal.GetSafeString(motivoDescuento);
            }
            // TipoCambio and Moneda are stored as plain strings with no check against a list of
            // values.
            this.Cfd.TipoCambio = CGlobal.GetSafeString(tipoCambio);
            this.Cfd.Moneda = CGlobal.GetSafeString(moneda);
            this.Cfd.total = CGlobal.GetSafeDecimal(total, this.NumeroDecimalesEnTotales);

            // The comparison ignores case. "ingreso" or "i" maps to ingreso, "egreso" or "e" maps
            // to egreso, and any other value, including null or empty, maps to traslado. For
            // example, "I" gives ingreso and "nomina" gives traslado.
            this.Cfd.tipoDeComprobante = (String.Equals("ingreso", tipoDeComprobante, StringComparison.InvariantCultureIgnoreCase)
                || String.Equals("i", tipoDeComprobante, StringComparison.InvariantCultureIgnoreCase)) ? QuasaRo.Cfdv32.ComprobanteTipoDeComprobante.ingreso :
                (String.Equals("egreso", tipoDeComprobante, StringComparison.InvariantCultureIgnoreCase)
                || String.Equals("e", tipoDeComprobante, StringComparison.InvariantCultureIgnoreCase)) ? QuasaRo.Cfdv32.ComprobanteTipoDeComprobante.egreso : QuasaRo.Cfdv32.ComprobanteTipoDeComprobante.traslado;

            this.Cfd.metodoDePago = CGlobal.GetSafeString(metodoDePago);
            this.Cfd.LugarExpedicion = CGlobal.GetSafeString(lugarExpedicion);
            this.Cfd.NumCtaPago = CGlobal.GetSafeString(numCtaPago);
            // The original fiscal folio fields are stored as given. The date and amount that
            // follow are paired with Specified flags instead.
            this.Cfd.FolioFiscalOrig = CGlobal.GetSafeString(folioFiscalOrig);
            this.Cfd.SerieFolioFiscalOrig = CGlobal.GetSafeString(serieFolioFiscalOrig);
            // When no original date is given, DateTime.Now fills the property, but the Specified
            // flag on the next line is false, marking the value as not set.
            this.Cfd.FechaFolioFiscalOrig = fechaFolioFiscalOrig ?? DateTime.Now;
            this.Cfd.FechaFolioFiscalOrigSpecified = fechaFolioFiscalOrig != null;
            // A missing original amount is stored as 0, with its Specified flag false, so the zero
            // is not treated as a real amount.
            this.Cfd.MontoFolioFiscalOrig = montoFolioFiscalOrig ?? 0;
            this.Cfd.MontoFolioFiscalOrigSpecified = montoFolioFiscalOrig != null;
        }
        #region Sobrecargados

        /// <summary>
        /// Método que coloca los datos Generales del documento
        /// </summary>
        /// <param name="serie"></param>
        /// <param name="folio"></param>
        /// <param name="fecha"></param>
        /// <param name="formaDePago"></param>
        /// <param name="condicionesDePago"></param>
        /// <param name="subTotal"></param>
        /// <param name="descuento"></param>
        /// <param name="motivoDescuento">Motivo Excención de Descuento</param>
        /// <param name="tipoCambio"></param>
        /// <param name="moneda"></param>
        /// <param name="total"></param>
        /// <param name="tipoDeComprobante"></param>
        /// <param name="metodoDePago"></param>
        /// <param name="lugarExpedicion"></param>
        /// <param name="numCtaPago"></param>
        /// <param name="folioFiscalOrig"></param>
        /// <param name="serieFolioFiscalOrig"></param>
        /// <param name="fechaFolioFiscalOrig"></param>
        /// <param name="montoFolioFiscalOrig"></param>
        public void P01DatosGenerales(string serie,
            string folio,
            string fecha,
            string formaDePago,
            string condicionesDePago,
            string subTotal,
            string descuento,
            string motivoDescuento,
            string tipoCambio,
            string moneda,
            string total,
            string tipoDeComprobante,
            string metodoDePago,
            string lugarExpedicion,
            string numCtaPago,
            string folioFiscalOrig,
            string serieFolioFiscalOrig,
            string fechaFolioFiscalOrig,
            string montoFolioFiscalOrig)
        {
            // The original fiscal date is parsed only when ComprobarCampo accepts the text.
            // Otherwise null is passed, and the main overload then marks the date as not
            // specified.
            DateTime? fechaTmp = null;
            if (CGlobal.ComprobarCampo(fechaFolioFiscalOrig))
            {
                fechaTmp = Convert.ToDateTime(fechaFolioFiscalOrig);
            }

            // fecha goes through Convert.ToDateTime with the thread culture. Text it cannot parse
            // throws FormatException, which this method does not catch, while a null fecha becomes
            // DateTime.MinValue. The amounts are converted by GetSafeDecimal here and pass through
            // GetSafeDecimal again with the decimal count in the main overload.
            this.P01DatosGenerales(serie, folio, Convert.ToDateTime(fecha), formaDePago, condicionesDePago,
                CGlobal.GetSafeDecimal(subTotal),
                CGlobal.GetSafeDecimal(descuento),
                motivoDescuento,
                CGlobal.GetSafeString(tipoCambio),
                moneda,
                CGlobal.GetSafeDecimal(total),
                tipoDeComprobante, metodoDePago, lugarExpedicion, numCtaPago, folioFiscalOrig, serieFolioFiscalOrig, fechaTmp,
                 CGlobal.GetSafeDecimal(montoFolioFiscalOrig, true));
        }
        #endregion
        //...................................................................
        /// <summary>
        /// Método que coloca los datos generales del Emisor
        /// </summary>
        /// <param name="rfc"></param>
        /// <param name="nombre"></param>
        public void P02Emisor(string rfc, string nombre)
        {
            // The issuer is created only on the first call. Later calls reuse it, so a fiscal
            // address, issuing address or regimes added earlier are kept.
            if (this.Cfd.Emisor == null)
            {
                this.Cfd.Emisor = new QuasaRo.Cfdv32.ComprobanteEmisor();
            }

            // The RFC is overwritten only when ComprobarCampo accepts it. It is upper-cased with
            // the current thread culture, so "abc" is stored as "ABC".
            if (CGlobal.ComprobarCampo(rfc))
            {
                this.Cfd.Emisor.rfc = CGlobal.GetSafeString(rfc).ToUpper();
            }
            // Unlike the RFC, the name is overwritten on every call, even with an empty value.
            this.Cfd.Emisor.nombre = CGlobal.GetSafeString(nombre);
        }
        /// <summary>
        /// Método que coloca el domicilio fiscal del Emisor
        /// Este domicilio no es obligatorio colocarlo
        /// </summary>
        public void P02EmisorDomicilioFiscal(string calle,
            string noExterior,
            string noInterior,
            string colonia,
            string localidad,
            string referencia,
            string municipio,
            string estado,
            string pais,
            string codigoPostal)
        {
            // Without a prior call to P02Emisor there is no issuer, and the method returns without
            // storing anything or reporting an error.
            if (this.Cfd.Emisor == null)
            {
                return;
            }
            // Each call replaces the whole fiscal address. The postal code goes through
            // GetSafeCodigoPostal, while the other fields go through GetSafeString.
            this.Cfd.Emisor.DomicilioFiscal = new QuasaRo.Cfdv32.t_UbicacionFiscal()
            {
                calle = CGlobal.GetSafeString(calle),
                noExterior = CGlobal.GetSafeString(noExterior),
                noInterior = CGlobal.GetSafeString(noInterior),
                colonia = CGlobal.GetSafeString(colonia),
                localidad = CGlobal.GetSafeString(localidad),
                referencia = CGlobal.GetSafeString(referencia),
                municipio = CGlobal.GetSafeString(municipio),
                estado = CGlobal.GetSafeString(estado),
                pais = CGlobal.GetSafeString(pais),
                codigoPostal = CGlobal.GetSafeCodigoPostal(codigoPostal)
            };
        }

        /// <summary>
        /// Método que coloca el domicilio de expedición del Emisor
        /// Este domicilio no es obligatorio colocarlo
        /// </summary>
        public void P02EmisorExpedidoEn(string calle,
            string noExterior,
            string noInterior,
            string colonia,
            string localidad,
            string referencia,
            string municipio,
            string estado,
            string pais,
            string codigoPostal)
        {
            // Same silent early return as the fiscal address when P02Emisor has not been called
            // yet.
            if (this.Cfd.Emisor == null)
            {
                return;
            }
            // Uses the t_Ubicacion type rather than t_UbicacionFiscal, and each call replaces any
            // previous issuing address.
            this.Cfd.Emisor.ExpedidoEn = new QuasaRo.Cfdv32.t_Ubicacion()
            {
                calle = CGlobal.GetSafeString(calle),
                noExterior = CGlobal.GetSafeString(noExterior),
                noInterior = CGlobal.GetSafeString(noInterior),
                colonia = CGlobal.GetSafeString(colonia),
                localidad = CGlobal.GetSafeString(localidad),
                referencia = CGlobal.GetSafeString(referencia),
                municipio = CGlobal.GetSafeString(municipio),
                estado = CGlobal.GetSafeString(estado),
                pais = CGlobal.GetSafeString(pais),
                codigoPostal = CGlobal.GetSafeCodigoPostal(codigoPostal)
            };
        }

        /// <summary>
        /// Método que coloca el regimen fiscal del Emisor
        /// Los regimenes hay que agregarlos de uno por uno
        /// </summary>
        /// <param name="regimen"></param>
        public void P02EmisorRegimenFiscalAgregar(string regimen)
        {
            // Regimes added before P02Emisor are dropped silently, because this guard returns when
            // there is no issuer.
            if (this.Cfd.Emisor == null)
            {
                return;
            }
            // The array is copied into a list, the new regime is appended, and the array is
            // rebuilt, so regimes keep the order in which they were added. Duplicates are not
            // checked: adding the same regime twice gives two entries.
            List<QuasaRo.Cfdv32.ComprobanteEmisorRegimenFiscal> regimenes = new List<QuasaRo.Cfdv32.ComprobanteEmisorRegimenFiscal>();
            if (this.Cfd.Emisor.RegimenFiscal != null)
            {
                regimenes.AddRange(this.Cfd.Emisor.RegimenFiscal);
            }
            regimenes.Add(new QuasaRo.Cfdv32.ComprobanteEmisorRegimenFiscal() { Regimen = CGlobal.GetSafeString(regimen) });
            this.Cfd.Emisor.RegimenFiscal = regimenes.ToArray();
        }
        //...................................................................
        /// <summary>
        /// Método que coloca a los datos generales del receptor
        /// </summary>
        /// <param name="rfc"></param>
        /// <param name="nombre"></param>
        public void P03Receptor(string rfc, string nombre)
        {
            // Creates the receiver only on the first call, so a domicilio set earlier survives a
            // later call.
            if (this.Cfd.Receptor == null)
            {
                this.Cfd.Receptor = new QuasaRo.Cfdv32.ComprobanteReceptor();
            }

            // As with the issuer, the RFC is replaced only when ComprobarCampo accepts it, and it
            // is stored upper-cased.
            if (CGlobal.ComprobarCampo(rfc))
            {
                this.Cfd.Receptor.rfc = CGlobal.GetSafeString(rfc).ToUpper();
            }
            // The receiver name is overwritten on every call, even when the RFC was kept.
            this.Cfd.Receptor.nombre = CGlobal.GetSafeString(nombre);

        }
        /// <summary>
        /// Método que coloca los datos del domicilio del receptor
        /// De acuerdo al esquema es un dato no obligatorio de colocar
        /// </summary>
        public void P03ReceptorDomicilio(string calle,
            string noExterior,
            string noInterior,
            string colonia,
            string localidad,
            string referencia,
            string municipio,
            string estado,
            string pais,
            string codigoPostal)
        {
            // Without a prior call to P03Receptor, the address is dropped silently.
            if (this.Cfd.Receptor == null)
            {
                return;
            }
            // Replaces any earlier receiver address. When ComprobarCampo rejects pais, the country
            // is filled with "MEXICO", a default the issuer addresses do not get.
            this.Cfd.Receptor.Domicilio = new QuasaRo.Cfdv32.t_Ubicacion()
            {
                calle = CGlobal.GetSafeString(calle),
                noExterior = CGlobal.GetSafeString(noExterior),
                noInterior = CGlobal.GetSafeString(noInterior),
                colonia = CGlobal.GetSafeString(colonia),
                localidad = CGlobal.GetSafeString(localidad),
                referencia = CGlobal.GetSafeString(referencia),
                municipio = CGlobal.GetSafeString(municipio),
                estado = CGlobal.GetSafeString(estado),
                pais = CGlobal.ComprobarCampo(pais) ? CGlobal.GetSafeString(pais) : "MEXICO",
                codigoPostal = CGlobal.GetSafeCodigoPostal(codigoPostal)
            };
        }
        //...................................................................
        /// <summary>
        /// Método que coloca los datos de concepto de un documento que requiere el complemento de Ieps Acreditable
        /// </summary>
        public void P04ConceptoAcreditamientoIepsAgregar(decimal cantidad,
            string unidad,
            string noIdentificacion,
            string descripcion,
            decimal valorUnitario,
            decimal importe,
            string tar)
        {
            // The concept array is copied, extended and replaced on each call, so concepts appear
            // in the order the P04 methods are called, and nothing removes one once added.
            List<QuasaRo.Cfdv32.ComprobanteConcepto> newConceptos = new List<QuasaRo.Cfdv32.ComprobanteConcepto>();
            if (this.Cfd.Conceptos != null)
            {
                newConceptos.AddRange(this.Cfd.Conceptos);
            }
            // Each amount passes through GetSafeDecimal with NumeroDecimalesEnDetalle. importe is
            // stored as given and is not recomputed from cantidad times valorUnitario: 3 at 10.00
            // with an importe of 25 keeps 25.
            QuasaRo.Cfdv32.ComprobanteConcepto newConcepto = new QuasaRo.Cfdv32.ComprobanteConcepto()
            {
                cantidad = CGlobal.GetSafeDecimal(cantidad, NumeroDecimalesEnDetalle),
                unidad = CGlobal.GetSafeString(unidad),
                noIdentificacion = CGlobal.GetSafeString(noIdentificacion),
                descripcion = CGlobal.GetSafeString(descripcion),
                valorUnitario = CGlobal.GetSafeDecimal(valorUnitario, NumeroDecimalesEnDetalle),
                importe = CGlobal.GetSafeDecimal(importe, NumeroDecimalesEnDetalle)
            };
            // The IEPS helper receives the new concept and the whole Cfd before the concept is
            // appended to Conceptos, so at that point Conceptos does not yet include it.
            QuasaRo.Complementos.Concepto.AcreditamientoIeps.FachadaIeps ieps = new QuasaRo.Complementos.Concepto.AcreditamientoIeps.FachadaIeps();
            ieps.AgregarComplementoIeps(tar, newConcepto, Cfd);

            // The concept is appended only after the helper returns, so an exception from the
            // helper leaves Conceptos unchanged.
            newConceptos.Add(newConcepto);
            this.Cfd.Conceptos = newConceptos.ToArray();
        }
        /// <summary>
        /// Método que coloca los datos de concepto de un documento que requiere el complemento de Ieps Acreditable
        /// </summary>
        public void P04ConceptoAcreditamientoIepsAgregar(string cantidad,
            string unidad,
            string noIdentificacion,
            string descripcion,
            string valorUnitario,
            string importe,
            string tar)
        {
            // Convert.ToDecimal parses with the thread culture. A null string becomes 0, while an
            // empty or non-numeric string throws FormatException.
            this.P04ConceptoAcreditamientoIepsAgregar(Convert.ToDecimal(cantidad),
                unidad,
                noIdentificacion,
                descripcion,
                Convert.ToDecimal(valorUnitario),
                Convert.ToDecimal(importe),
                tar);
        }
        /// <summary>
        /// Método que coloca los datos de concepto de un documento que NO requiere datos adicionales
        /// </summary>
        public void P04ConceptoAgregar(decimal cantidad,
            string unidad,
            string noIdentificacion,
            string descripcion,
            decimal valorUnitario,
            decimal importe,
            bool esNomina = false)
        {
            List<QuasaRo.Cfdv32.ComprobanteConcepto> newConceptos = new List<QuasaRo.Cfdv32.ComprobanteConcepto>();
            if (this.Cfd.Conceptos != null)
            {
                newConceptos.AddRange(this.Cfd.Conceptos);
            }
            // With esNomina true, cantidad becomes 1, unidad "ACT", noIdentificacion null and
            // descripcion "Pago de nómina", whatever was passed. valorUnitario and importe still
            // come from the arguments, so a payroll concept with 5000 gives 1 × 5000.
            QuasaRo.Cfdv32.ComprobanteConcepto newConcepto = new QuasaRo.Cfdv32.ComprobanteConcepto()
            {
                cantidad = esNomina ? 1 : CGlobal.GetSafeDecimal(cantidad, NumeroDecimalesEnDetalle),
                unidad = esNomina ? "ACT" : CGlobal.GetSafeString(unidad),
                noIdentificacion = esNomina ? null : CGlobal.GetSafeString(noIdentificacion),
                descripcion = esNomina ? "Pago de nómina" : CGlobal.GetSafeString(descripcion),
                valorUnitario = CGlobal.GetSafeDecimal(valorUnitario, NumeroDecimalesEnDetalle),
                importe = CGlobal.GetSafeDecimal(importe, NumeroDecimalesEnDetalle)
            };
            newConceptos.Add(newConcepto);
            this.Cfd.Conceptos = newConceptos.ToArray();
        }
        /// <summary>
        /// Método que coloca los datos de concepto de un documento que NO requiere datos adicionales
        /// </summary>
        public void P04ConceptoAgregar(string cantidad,
            string unidad,
            string noIdentificacion,
            string descripcion,
            string valorUnitario,
            string importe,
            bool esNomina = false)
        {

            // The string amounts are parsed with Convert.ToDecimal before delegating, and esNomina
            // is passed through unchanged.
            this.P04ConceptoAgregar(Convert.ToDecimal(cantidad),
                unidad,
                noIdentificacion,
                descripcion,
                Convert.ToDecimal(valorUnitario),
                Convert.ToDecimal(importe),
                esNomina);
        }
        /// <summary>
        /// Método que coloca los datos de concepto de un documento que requiere cuenta predial en el documento
        /// </summary>
        public void P04ConceptoConCuentaPredial(decimal cantidad,
            string unidad,
            string noIdentificacion,
            string descripcion,
            decimal valorUnitario,
            decimal importe,
            string numeroCuentaPredial)
        {
            List<QuasaRo.Cfdv32.ComprobanteConcepto> newConceptos = new List<QuasaRo.Cfdv32.ComprobanteConcepto>();
            if (this.Cfd.Conceptos != null)
            {
                newConceptos.AddRange(this.Cfd.Conceptos);
            }
            QuasaRo.Cfdv32.ComprobanteConcepto newConcepto = new QuasaRo.Cfdv32.ComprobanteConcepto()
            {
                cantidad = CGlobal.GetSafeDecimal(cantidad, NumeroDecimalesEnDetalle),
                unidad = CGlobal.GetSafeString(unidad),
                noIdentificacion = CGlobal.GetSafeString(noIdentificacion),
                descripcion = CGlobal.GetSafeString(descripcion),
                valorUnitario = CGlobal.GetSafeDecimal(valorUnitario, NumeroDecimalesEnDetalle),
                importe = CGlobal.GetSafeDecimal(importe, NumeroDecimalesEnDetalle)
            };
            // The property account number is stored as given, with no format check.
            QuasaRo.Cfdv32.ComprobanteConceptoCuentaPredial cuenta = new QuasaRo.Cfdv32.ComprobanteConceptoCuentaPredial()
            {
                numero = CGlobal.GetSafeString(numeroCuentaPredial)
            };
            // Items is set to an array holding only the property account object.
            newConcepto.Items = new object[] { cuenta };

            newConceptos.Add(newConcepto);
            this.Cfd.Conceptos = newConceptos.ToArray();
        }
        /// <summary>
        /// Método que coloca los datos de concepto de un documento que requiere cuenta predial en el documento
        /// </summary>
        public void P04ConceptoConCuentaPredial(string cantidad,
            string unidad,
            string noIdentificacion,
            string descripcion,
            string valorUnitario,
            string importe,
            string numeroCuentaPredial)
        {

            // A parse failure in any of the three amounts throws before any concept is added.
            this.P04ConceptoConCuentaPredial(Convert.ToDecimal(cantidad),
                unidad,
                noIdentificacion,
                descripcion,
                Convert.ToDecimal(valorUnitario),
                Convert.ToDecimal(importe),
                numeroCuentaPredial);
        }
        /// <summary>
        /// Método que coloca los datos de concepto de un documento que requiere el complemento de IEDU en el documento
        /// </summary>
        public void P04ConceptoIeduAgregar(decimal cantidad,
            string unidad,
            string noIdentificacion,
            string descripcion,
            decimal valorUnitario,
            decimal importe,
            string nombreAlumno,
            string curp,
            QuasaRo.Complementos.Concepto.Iedu.instEducativasNivelEducativo nivelEducativo,
            string autRvoe,
            string rfcPago)
        {
            List<QuasaRo.Cfdv32.ComprobanteConcepto> newConceptos = new List<QuasaRo.Cfdv32.ComprobanteConcepto>();
            if (this.Cfd.Conceptos != null)
            {
                newConceptos.AddRange(this.Cfd.Conceptos);
            }
            QuasaRo.Cfdv32.ComprobanteConcepto newConcepto = new QuasaRo.Cfdv32.ComprobanteConcepto()
            {
                cantidad = CGlobal.GetSafeDecimal(cantidad, NumeroDecimalesEnDetalle),
                unidad = CGlobal.GetSafeString(unidad),
                noIdentificacion = CGlobal.GetSafeString(noIdentificacion),
                descripcion = CGlobal.GetSafeString(descripcion),
                valorUnitario = CGlobal.GetSafeDecimal(valorUnitario, NumeroDecimalesEnDetalle),
                importe = CGlobal.GetSafeDecimal(importe, NumeroDecimalesEnDetalle)
            };
            // The IEDU helper receives the student data, the new concept and the whole Cfd before
            // the concept is appended.
            QuasaRo.Complementos.Concepto.Iedu.FachadaIedu iedu = new QuasaRo.Complementos.Concepto.Iedu.FachadaIedu();
            iedu.AgregarComplementoIedu(nombreAlumno, curp, nivelEducativo, autRvoe, rfcPago, newConcepto, this.Cfd);
            
            newConceptos.Add(newConcepto);
            this.Cfd.Conceptos = newConceptos.ToArray();
        }
        /// <summary>
        /// Método que coloca los datos de concepto de un documento que requiere el complemento de IEDU en el documento
        /// </summary>
        public void P04ConceptoIeduAgregar(decimal cantidad,
            string unidad,
            string noIdentificacion,
            string descripcion,
            decimal valorUnitario,
            decimal importe,
            string nombreAlumno,
            string curp,
            string nivelEducativo,
            string autRvoe,
            string rfcPago)
        {
            // This overload converts the level with CGlobal.GetSafeEnumParse. The all-string
            // overload below uses its own fixed name list instead, so the same text can give a
            // different level depending on which overload is called.
            QuasaRo.Complementos.Concepto.Iedu.instEducativasNivelEducativo nivel = CGlobal.GetSafeEnumParse<QuasaRo.Complementos.Concepto.Iedu.instEducativasNivelEducativo>(nivelEducativo);
            this.P04ConceptoIeduAgregar(cantidad, unidad, noIdentificacion, descripcion, valorUnitario, importe, nombreAlumno, curp, nivel, autRvoe, rfcPago);
        }
        /// <summary>
        /// Método que coloca los datos de concepto de un documento que requiere el complemento de IEDU en el documento
        /// </summary>
        public void P04ConceptoIeduAgregar(string cantidad,
            string unidad,
            string noIdentificacion,
            string descripcion,
            string valorUnitario,
            string importe,
            string nombreAlumno,
            string curp,
            string nivelEducativo,
            string autRvoe,
            string rfcPago)
        {
            // The name is matched without regard to case against five fixed texts, including
            // "Profesional técnico" with its space and accent. Any other value, including null,
            // falls back to Preescolar.
            QuasaRo.Complementos.Concepto.Iedu.instEducativasNivelEducativo nivel;
            if (String.Equals(nivelEducativo, "Preescolar", StringComparison.InvariantCultureIgnoreCase))
            {
                nivel = QuasaRo.Complementos.Concepto.Iedu.instEducativasNivelEducativo.Preescolar;
            }
            else if (String.Equals(nivelEducativo, "Primaria", StringComparison.InvariantCultureIgnoreCase))
            {
                nivel = QuasaRo.Complementos.Concepto.Iedu.instEducativasNivelEducativo.Primaria;
            }
            else if (String.Equals(nivelEducativo, "Secundaria", StringComparison.InvariantCultureIgnoreCase))
            {
                nivel = QuasaRo.Complementos.Concepto.Iedu.instEducativasNivelEducativo.Secundaria;
            }
            else if (String.Equals(nivelEducativo, "Profesional técnico", StringComparison.InvariantCultureIgnoreCase))
            {
                nivel = QuasaRo.Complementos.Concepto.Iedu.instEducativasNivelEducativo.Profesionaltécnico;
            }
            else if (String.Equals(nivelEducativo, "Bachillerato o su equivalente", StringComparison.InvariantCultureIgnoreCase))
            {
                nivel = QuasaRo.Complementos.Concepto.Iedu.instEducativasNivelEducativo.Bachilleratoosuequivalente;
            }
            else
            {
                nivel = QuasaRo.Complementos.Concepto.Iedu.instEducativasNivelEducativo.Preescolar;
            }
            // The level has been resolved above, so only the three amounts can still fail to parse
            // here.
            this.P04ConceptoIeduAgregar(Convert.ToDecimal(cantidad), unidad, noIdentificacion, descripcion, Convert.ToDecimal(valorUnitario),
                Convert.ToDecimal(importe), nombreAlumno, curp, nivel, autRvoe, rfcPago);
        }
        /// <summary>
        /// Método que coloca los datos de concepto de un documento que requiere informacion de aduanas en el documento
        /// </summary>
        public void P04ConceptoInformacionAduanalAgregar(decimal cantidad,
            string unidad,
            string noIdentificacion,
            string descripcion,
            decimal valorUnitario,
            decimal importe,
            string aduanaNumero,
            DateTime aduanaFecha,
            string aduanaNombre)
        {
            List<QuasaRo.Cfdv32.ComprobanteConcepto> newConceptos = new List<QuasaRo.Cfdv32.ComprobanteConcepto>();
            if (this.Cfd.Conceptos != null)
            {
                newConceptos.AddRange(this.Cfd.Conceptos);
            }
            QuasaRo.Cfdv32.ComprobanteConcepto newConcepto = new QuasaRo.Cfdv32.ComprobanteConcepto()
            {
                cantidad = CGlobal.GetSafeDecimal(cantidad, NumeroDecimalesEnDetalle),
                unidad = CGlobal.GetSafeString(unidad),
                noIdentificacion = CGlobal.GetSafeString(noIdentificacion),
                descripcion = CGlobal.GetSafeString(descripcion),
                valorUnitario = CGlobal.GetSafeDecimal(valorUnitario, NumeroDecimalesEnDetalle),
                importe = CGlobal.GetSafeDecimal(importe, NumeroDecimalesEnDetalle)
            };
            // The customs date is stored as given, keeping its time part, while the number and
            // customs name go through GetSafeString.
            QuasaRo.Cfdv32.t_InformacionAduanera aduana = new QuasaRo.Cfdv32.t_InformacionAduanera() 
            {
                numero = CGlobal.GetSafeString(aduanaNumero),
                fecha = aduanaFecha,
                aduana = CGlobal.GetSafeString(aduanaNombre)
            };
            // Items is set to an array holding only the customs data object.
            newConcepto.Items = new object[] { aduana };

            newConceptos.Add(newConcepto);
            this.Cfd.Conceptos = newConceptos.ToArray();
        }
        /// <summary>
        /// Método que coloca los datos de concepto de un documento que requiere informacion de aduanas en el documento
        /// </summary>
        public void P04ConceptoInformacionAduanalAgregar(string cantidad,
            string unidad,
            string noIdentificacion,
            string descripcion,
            string valorUnitario,
            string importe,
            string aduanaNumero,
            string aduanaFecha,
            string aduanaNombre)
        {

            // aduanaFecha is parsed with Convert.ToDateTime under the thread culture, like the
            // amounts.
            this.P04ConceptoInformacionAduanalAgregar(Convert.ToDecimal(cantidad),
                unidad,
                noIdentificacion,
                descripcion,
                Convert.ToDecimal(valorUnitario),
                Convert.ToDecimal(importe),
                aduanaNumero,
                Convert.ToDateTime(aduanaFecha),
                aduanaNombre);
        }
        /// <summary>
        /// Metodo que coloca los datos de concepto de un documento que requiere información del complemento de ventas de auto nuevos y usados
        /// </summary>
        public void P04ConceptoVentaVehiculosAgregar(decimal cantidad,
            string unidad,
            string noIdentificacion,
            string descripcion,
            decimal valorUnitario,
            decimal importe,
            string claveVehicular,
            string niv)
        {
            List<QuasaRo.Cfdv32.ComprobanteConcepto> newConceptos = new List<QuasaRo.Cfdv32.ComprobanteConcepto>();
            if (this.Cfd.Conceptos != null)
            {
                newConceptos.AddRange(this.Cfd.Conceptos);
            }
            QuasaRo.Cfdv32.ComprobanteConcepto newConcepto = new QuasaRo.Cfdv32.ComprobanteConcepto()
            {
                cantidad = CGlobal.GetSafeDecimal(cantidad, NumeroDecimalesEnDetalle),
                unidad = CGlobal.GetSafeString(unidad),
                noIdentificacion = CGlobal.GetSafeString(noIdentificacion),
                descripcion = CGlobal.GetSafeString(descripcion),
                valorUnitario = CGlobal.GetSafeDecimal(valorUnitario, NumeroDecimalesEnDetalle),
                importe = CGlobal.GetSafeDecimal(importe, NumeroDecimalesEnDetalle)
            };
            // The vehicle helper receives the vehicle key, the NIV, the new concept and the whole
            // Cfd before the concept joins Conceptos.
            QuasaRo.Complementos.Concepto.VentaVehiculos.FachadaVentaVehiculo vehiculo = new QuasaRo.Complementos.Concepto.VentaVehiculos.FachadaVentaVehiculo();
            vehiculo.AgregarComplemento(claveVehicular, niv, newConcepto, this.Cfd);

            newConceptos.Add(newConcepto);
            this.Cfd.Conceptos = newConceptos.ToArray();
        }
        /// <summary>
        /// Metodo que coloca los datos de concepto de un documento que requiere información del complemento de ventas de auto nuevos y usados
        /// </summary>
        public void P04ConceptoVentaVehiculosAgregar(string cantidad,
            string unidad,
            string noIdentificacion,
            string descripcion,
            string valorUnitario,
            string importe,
            string claveVehicular,
            string niv)
        {

            // Parses the three amounts before delegating; claveVehicular and niv are passed
            // through unchanged.
            this.P04ConceptoVentaVehiculosAgregar(Convert.ToDecimal(cantidad),
                unidad,
                noIdentificacion,
                descripcion,
                Convert.ToDecimal(valorUnitario),
                Convert.ToDecimal(importe),
                claveVehicular,
                niv);
        }
        //...................................................................
        /// <summary>
        /// Método que coloca los datos de impuestos retención ISR
        /// </summary>
        public void P05ImpuestosRetencionIsr(decimal importe)
        {
            // The taxes block is created on the first tax call by any P05 method, and later calls
            // add to it.
            if (this.Cfd.Impuestos == null)
            {
                this.Cfd.Impuestos = new QuasaRo.Cfdv32.ComprobanteImpuestos();
            }
            List<QuasaRo.Cfdv32.ComprobanteImpuestosRetencion> newRetenciones = new List<QuasaRo.Cfdv32.ComprobanteImpuestosRetencion>();
            if (this.Cfd.Impuestos.Retenciones != null)
            {
                newRetenciones.AddRange(this.Cfd.Impuestos.Retenciones);
            }
            QuasaRo.Cfdv32.ComprobanteImpuestosRetencion newRetencion = new QuasaRo.Cfdv32.ComprobanteImpuestosRetencion()
            {
                importe = CGlobal.GetSafeDecimal(importe, this.NumeroDecimalesEnImpuestos),
                impuesto = QuasaRo.Cfdv32.ComprobanteImpuestosRetencionImpuesto.ISR,

            };
            // There is at most one ISR retention line. A second call adds to it: 100.00 and then
            // 50.50 leave one ISR line of 150.50.
            QuasaRo.Cfdv32.ComprobanteImpuestosRetencion findRetencion = newRetenciones.FirstOrDefault(a => a.impuesto == QuasaRo.Cfdv32.ComprobanteImpuestosRetencionImpuesto.ISR);
            if (findRetencion == null)
            {
                newRetenciones.Add(newRetencion);
            }
            else
            {
                // Each amount passes through GetSafeDecimal before it is added to the existing
                // line, and the total computed just below is rounded as well.
                findRetencion.importe += newRetencion.importe;
            }
            this.Cfd.Impuestos.Retenciones = newRetenciones.ToArray();

            // The retention total is recomputed from all retention lines on every call, so ISR and
            // IVA retentions are both counted. With ISR at 150.50 and IVA at 16.00 the total is
            // 166.50.
            this.Cfd.Impuestos.totalImpuestosRetenidos =
                CGlobal.GetSafeDecimal(this.Cfd.Impuestos.Retenciones.Sum(a => a.importe), this.NumeroDecimalesEnImpuestos);
            // Setting the flag marks the retention total for output, even when it is zero.
            this.Cfd.Impuestos.totalImpuestosRetenidosSpecified = true;
        }
        /// <summary>
        /// Método que coloca los datos de impuestos retención ISR
        /// </summary>
        public void P05ImpuestosRetencionIsr(string importe)
        {
            // Convert.ToDecimal parses with the thread culture; a null string adds a zero
            // retention and still marks the total as specified.
            this.P05ImpuestosRetencionIsr(Convert.ToDecimal(importe));
        }
        /// <summary>
        /// Método que coloca los datos de impuestos retención IVA
        /// </summary>
        public void P05ImpuestosRetencionIva(decimal importe)
        {
            // Shares the taxes block with the other P05 methods, so the order of tax calls does
            // not matter for the totals.
            if (this.Cfd.Impuestos == null)
            {
                this.Cfd.Impuestos = new QuasaRo.Cfdv32.ComprobanteImpuestos();
            }
            List<QuasaRo.Cfdv32.ComprobanteImpuestosRetencion> newRetenciones = new List<QuasaRo.Cfdv32.ComprobanteImpuestosRetencion>();
            if (this.Cfd.Impuestos.Retenciones != null)
            {
                newRetenciones.AddRange(this.Cfd.Impuestos.Retenciones);
            }
            QuasaRo.Cfdv32.ComprobanteImpuestosRetencion newRetencion = new QuasaRo.Cfdv32.ComprobanteImpuestosRetencion()
            {
                importe = CGlobal.GetSafeDecimal(importe, this.NumeroDecimalesEnImpuestos),
                impuesto = QuasaRo.Cfdv32.ComprobanteImpuestosRetencionImpuesto.IVA,

            };
            // There is at most one IVA retention line. Repeated calls add their amounts to it
            // instead of adding a second IVA line.
            QuasaRo.Cfdv32.ComprobanteImpuestosRetencion findRetencion = newRetenciones.FirstOrDefault(a => a.impuesto == QuasaRo.Cfdv32.ComprobanteImpuestosRetencionImpuesto.IVA);
            if (findRetencion == null)
            {
                newRetenciones.Add(newRetencion);
            }
            else
            {
                // The new amount has already passed through GetSafeDecimal, and the total below is
                // computed again from the updated lines.
                findRetencion.importe += newRetencion.importe;
            }
            this.Cfd.Impuestos.Retenciones = newRetenciones.ToArray();

            // As in the ISR method, the total covers every retention line present, not only IVA.
            this.Cfd.Impuestos.totalImpuestosRetenidos =
                CGlobal.GetSafeDecimal(this.Cfd.Impuestos.Retenciones.Sum(a => a.importe), this.NumeroDecimalesEnImpuestos);
            this.Cfd.Impuestos.totalImpuestosRetenidosSpecified = true;
        }
        /// <summary>
        /// Método que coloca los datos de impuestos retención IVA
        /// </summary>
        public void P05ImpuestosRetencionIva(string importe)
        {
            // Parses the amount and delegates, so the same merge rules apply.
            this.P05ImpuestosRetencionIva(Convert.ToDecimal(importe));
        }

        /// <summary>
        /// Método que coloca los datos de impuestos traslado IEPS
        /// </summary>
        public void P05ImpuestosTrasladoIeps(decimal tasa, decimal importe)
        {
            if (this.Cfd.Impuestos == null)
            {
                this.Cfd.Impuestos = new QuasaRo.Cfdv32.ComprobanteImpuestos();
            }
            List<QuasaRo.Cfdv32.ComprobanteImpuestosTraslado> newTraslados = new List<QuasaRo.Cfdv32.ComprobanteImpuestosTraslado>();
            if (this.Cfd.Impuestos.Traslados != null)
            {
                newTraslados.AddRange(this.Cfd.Impuestos.Traslados);
            }
            // The rate passes through GetSafeDecimal before it is used both in the new line and in
            // the match below, so lines are grouped by tax and rate as stored.
            tasa = CGlobal.GetSafeDecimal(tasa, this.NumeroDecimalesEnImpuestos);
            QuasaRo.Cfdv32.ComprobanteImpuestosTraslado newTraslado = new QuasaRo.Cfdv32.ComprobanteImpuestosTraslado()
            {
                impuesto = QuasaRo.Cfdv32.ComprobanteImpuestosTrasladoImpuesto.IEPS,
                tasa = tasa,
                importe = CGlobal.GetSafeDecimal(importe, NumeroDecimalesEnImpuestos)
            };
            // A transfer line is reused only for the same tax and the same stored rate. For
            // example, IEPS at 8 twice leaves one line with the summed amount, while 8 and 26.5
            // give two lines.
            QuasaRo.Cfdv32.ComprobanteImpuestosTraslado findTraslado = newTraslados.FirstOrDefault(a => a.impuesto == QuasaRo.Cfdv32.ComprobanteImpuestosTrasladoImpuesto.IEPS && a.tasa == tasa);
            if (findTraslado == null)
            {
                newTraslados.Add(newTraslado);
            }
            else
            {
                findTraslado.importe += newTraslado.importe;
            }
            this.Cfd.Impuestos.Traslados = newTraslados.ToArray();

            // The transfer total is the sum over every transfer line, IVA and IEPS together, and
            // is recomputed on each call.
            this.Cfd.Impuestos.totalImpuestosTrasladados =
                CGlobal.GetSafeDecimal(this.Cfd.Impuestos.Traslados.Sum(a => a.importe), this.NumeroDecimalesEnImpuestos);
            this.Cfd.Impuestos.totalImpuestosTrasladadosSpecified = true;
        }
        /// <summary>
        /// Método que coloca los datos de impuestos traslado IEPS
        /// </summary>
        public void P05ImpuestosTrasladoIeps(string tasa, string importe)
        {
            // Both values are parsed with the thread culture before the rate is converted again in
            // the decimal overload.
            this.P05ImpuestosTrasladoIeps(Convert.ToDecimal(tasa), Convert.ToDecimal(importe));
        }

        /// <summary>
        /// Método que coloca los datos de impuestos traslado IVA
        /// </summary>
        public void P05ImpuestosTrasladoIva(decimal tasa, decimal importe)
        {
            if (this.Cfd.Impuestos == null)
            {
                this.Cfd.Impuestos = new QuasaRo.Cfdv32.ComprobanteImpuestos();
            }
            List<QuasaRo.Cfdv32.ComprobanteImpuestosTraslado> newTraslados = new List<QuasaRo.Cfdv32.ComprobanteImpuestosTraslado>();
            if (this.Cfd.Impuestos.Traslados != null)
            {
                newTraslados.AddRange(this.Cfd.Impuestos.Traslados);
            }
            // As in the IEPS method, the rate is converted before matching, so later calls must
            // give the same rate to merge into one line.
            tasa = CGlobal.GetSafeDecimal(tasa, this.NumeroDecimalesEnImpuestos);
            QuasaRo.Cfdv32.ComprobanteImpuestosTraslado newTraslado = new QuasaRo.Cfdv32.ComprobanteImpuestosTraslado()
            {
                impuesto = QuasaRo.Cfdv32.ComprobanteImpuestosTrasladoImpuesto.IVA,
                tasa = tasa,
                importe = CGlobal.GetSafeDecimal(importe, NumeroDecimalesEnImpuestos)
            };
            // IVA lines merge only when the stored rate is equal: 16 and 16 give one line with
            // both amounts, while 16 and 11 give two lines.
            QuasaRo.Cfdv32.ComprobanteImpuestosTraslado findTraslado = newTraslados.FirstOrDefault(a => a.impuesto == QuasaRo.Cfdv32.ComprobanteImpuestosTrasladoImpuesto.IVA && a.tasa == tasa);
            if (findTraslado == null)
            {
                newTraslados.Add(newTraslado);
            }
            else
            {
                findTraslado.importe += newTraslado.importe;
            }
            this.Cfd.Impuestos.Traslados = newTraslados.ToArray();

            // Counts IEPS lines as well, since all transfer lines share Traslados.
            this.Cfd.Impuestos.totalImpuestosTrasladados =
                CGlobal.GetSafeDecimal(this.Cfd.Impuestos.Traslados.Sum(a => a.importe), this.NumeroDecimalesEnImpuestos);
            this.Cfd.Impuestos.totalImpuestosTrasladadosSpecified = true;
        }
        /// <summary>
        /// Método que coloca los datos de impuestos traslado IVA
        /// </summary>
        public void P05ImpuestosTrasladoIva(string tasa, string importe)
        {
            // Parses the rate and amount with Convert.ToDecimal before delegating.
            this.P05ImpuestosTrasladoIva(Convert.ToDecimal(tasa), Convert.ToDecimal(importe));
        }
        //...................................................................
        /// <summary>
        /// Método que coloca los datos del certificado a partir de su contenido
        /// </summary>
        public bool P06DatosGenerales(byte[] certificado)
        {
            // The certificate bytes are read by the Certificado helper, whose base64 text and
            // serial are used next.
            Certificado cert = new Certificado();
            bool existeCert = cert.LeerCertificado(certificado);
            // certificado and noCertificado are copied into Cfd whether or not the read succeeded,
            // so a failed read still overwrites the earlier values with what the helper holds.
            this.Cfd.certificado = cert.CertificadoBase64;
            this.Cfd.noCertificado = cert.Serie;
            if (existeCert)
            {
                return true;
            }
            else
            {
                // On failure, the helper's message is copied into MensajeError and the method
                // returns false without throwing.
                this.MensajeError = cert.MensajeError;
                return false;
            }
        }
        /// <summary>
        /// Método que coloca los datos del certificado a partir de su ruta
        /// </summary>
        public bool P06DatosGenerales(string rutaCertificado)
        {
            // File.ReadAllBytes throws when the path cannot be read, and this method does not
            // catch it, so the caller gets the exception instead of false.
            return this.P06DatosGenerales(File.ReadAllBytes(rutaCertificado));
        }
        //...................................................................
        /// <summary>
        /// Método que Genera la cadena Original
        /// </summary>
        /// <returns></returns>
        public bool P07GenerarCadenaOriginal()
        {
            // Any exception in this method is turned into a false result with its message in
            // MensajeError.
            try
            {
                CadenaOriginal cadena = new CadenaOriginal();
                // The taxes block is filled in only when no P05 method has created one. Once it
                // exists, later calls leave it as it is.
                if (this.Cfd.Impuestos == null)
                {
                    bool esImpRetObligatorio = true;
                    // A complement element whose local name is "Nomina", in any case, marks the
                    // document as payroll. This is checked only here, so the complement must be in
                    // Cfd before this method runs.
                    if (this.Cfd.Complemento != null && this.Cfd.Complemento.Any != null && this.Cfd.Complemento.Any.Length>0)
                    {
                        foreach (XmlElement t in this.Cfd.Complemento.Any)
                        {
                            if (String.Equals(t.LocalName, "Nomina", StringComparison.InvariantCultureIgnoreCase))
                            {
                                esImpRetObligatorio = false;
                            }
                        }
                    }
                    // A document without taxes gets an empty taxes block, with both totals set to
                    // zero and marked for output.
                    this.Cfd.Impuestos = new QuasaRo.Cfdv32.ComprobanteImpuestos()
                    {
                        totalImpuestosRetenidos=0,
                        totalImpuestosRetenidosSpecified = true,
                        totalImpuestosTrasladados=0,
                        totalImpuestosTrasladadosSpecified = true
                    };
                    // For payroll documents, both zero totals are unmarked, leaving the taxes
                    // block with no totals.
                    if (esImpRetObligatorio == false)
                    {
                        this.Cfd.Impuestos.totalImpuestosRetenidosSpecified = false;
                        this.Cfd.Impuestos.totalImpuestosTrasladadosSpecified = false;
                    }
                }
                // The original string is built from Cfd as it stands now. Changes made later are
                // not reflected until this method runs again.
                if (cadena.GenerarCadenaV32(this.Cfd))
                {
                    this.CadenaOriginalCfd = cadena.Cadena;
                    return true;
                }
                else
                {
                    // On failure the earlier CadenaOriginalCfd is kept, and the generator's
                    // message is copied into MensajeError.
                    this.MensajeError = cadena.MensajeError;
                    return false;
                }
            }
            catch (Exception ex)
            {
                this.MensajeError = ex.Message;
                return false;
            }
        }
        //...................................................................
        /// <summary>
        /// Método que Genera el sello digital
        /// </summary>
        /// <param name="keyFile">keyFile</param>
        /// <param name="passwordKey">password</param>
        /// <returns></returns>
        public bool P08GenerarSelloDigital(byte[] keyFile, string passwordKey)
        {
            // Exceptions from signing, such as those from the key or the password, become a false
            // result with their message.
            try
            {
                // The stored original string is reused when ComprobarCampo accepts it; P07 runs
                // only when no usable string is stored. A failed P07 ends the signing and leaves
                // its message in MensajeError.
                if( CGlobal.ComprobarCampo( this.CadenaOriginalCfd ) == false)
                {
                    if (!this.P07GenerarCadenaOriginal())
                    {
                        return false;
                    }
                }
                // A new SelloDigital helper is created on each call, so nothing carries over
                // between signatures.
                SelloDigital sello = new SelloDigital();
                
                // Signs the original string with the key bytes and password through
                // GenerarSelloDigitalSHA1.
                if (sello.GenerarSelloDigitalSHA1(keyFile, passwordKey, this.CadenaOriginalCfd))
                {
                    // The seal is written into Cfd only after the original string has been built,
                    // so the seal is not part of the string it signs.
                    this.SelloDigitalCfd = sello.Sello;
                    this.Cfd.sello = sello.Sello;
                    return true;
                }
                else
                {
                    // On failure, Cfd.sello and SelloDigitalCfd keep their earlier values, and the
                    // helper's message is stored.
                    this.MensajeError = sello.MensajeError;
                    return false;
                }
            }
            catch (Exception ex)
            {
                this.MensajeError = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// Método que Genera el sello digital
        /// </summary>
        /// <param name="rutaKey">key file</param>
        /// <param name="passwordKey">password</param>
        /// <returns></returns>
        public bool P08GenerarSelloDigital(string rutaKey, string passwordKey)
        {
            // Reads the key file with File.ReadAllBytes, which throws outside the try of the byte
            // overload, so a missing file reaches the caller as an exception.
            return this.P08GenerarSelloDigital(File.ReadAllBytes(rutaKey), passwordKey);
        }

        //...................................................................
        /// <summary>
        /// Método que realiza el timbrado del documento
        /// </summary>
        public RespuestaTFD P09TimbrarDocumento(bool esPrueba, bool validacionPrevia, string key)
        {
            // Stamps the document held in Cfd. Any exception is wrapped here again on top of the
            // wrapping in the called overload.
            try
            {               
                // This overload passes Cfd itself, so the document is serialized as it is at the
                // moment of the call.
                return this.P09TimbrarDocumento(this.Cfd, esPrueba, validacionPrevia, key);               
            }
            catch (Exception ex)
            {
                throw new Exception(CGlobal.EnvuelveException(ex).Message);
            }
        }

        /// <summary>
        /// Método que realiza el timbrado del documento
        /// </summary>
        public RespuestaTFD P09TimbrarDocumento(QuasaRo.Cfdv32.Comprobante cfd, bool esPrueba, bool validacionPrevia, string key)
        {
            // Unlike the other P steps, failures here are rethrown rather than reported through
            // MensajeError.
            try
            {
                // The document is serialized with a fixed string argument, and these bytes are
                // both what is validated and what is sent.
                byte[] contenidoDocumento = cfd.SerializeBytes("AAA010101AAA");
                // When validacionPrevia is true, the bytes are checked against the 3.2 schema
                // first. A failed check returns a failed response, also stored in RespuestaTfd,
                // without contacting the service.
                if (validacionPrevia)
                {
                    ValidaEsquema validaEsquema = new ValidaEsquema();
                    if (!validaEsquema.Validar(contenidoDocumento, true, "3.2"))
                    {
                        this.RespuestaTfd = new RespuestaTFD()
                        {
                            OperacionExitosa = false,
                            MensajeError = validaEsquema.MensajeError
                        };//crea un objeto de respueta con el detalle del mensaje de error en la respuesta de ser necesario
                        return this.RespuestaTfd;
                    }
                }
                WsTimbrado wsTimbrado = new WsTimbrado();//crea el objeto para comunicarse con el servicio de timbrado
                // The stamping call receives the serialized bytes, the test flag and the key. Its
                // reply replaces RespuestaTfd whether or not stamping worked.
                this.RespuestaTfd = wsTimbrado.Timbrar32(contenidoDocumento, esPrueba, key);
                // Only a successful reply is read back into ResumenCfdv32, from the XmlFile the
                // service returned.
                if (this.RespuestaTfd.OperacionExitosa)
                {
                    LectorCfdv32 leerCfdv33 = new LectorCfdv32();
                    this.ResumenCfdv32 = leerCfdv33.LeerXml(this.RespuestaTfd.XmlFile);
                }
                return this.RespuestaTfd;
            }
            catch (Exception ex)
            {
                // Wraps failures from serialization, validation, the service call or reading the
                // reply in a new Exception with the message from CGlobal.EnvuelveException.
                throw new Exception(CGlobal.EnvuelveException(ex).Message);
            }
        }

        /// <summary>
        /// Método que realiza el timbrado del documento
        /// </summary>
        public RespuestaTFD P09TimbrarDocumento(string rutaXml, bool esPrueba, bool validacionPrevia, string key)
        {
            try
            {
                // A missing file becomes an exception with the path in its message, which the
                // catch below wraps again.
                if (!File.Exists(rutaXml))
                {
                    throw (new Exception("El documento no existe en la ruta especificada: " + rutaXml));
                }
                // The file bytes are validated and sent as they are, without going through Cfd, so
                // this overload neither reads nor changes the document built in this instance.
                byte[] contenidoDocumento = File.ReadAllBytes(rutaXml);
                if (validacionPrevia)
                {
                    ValidaEsquema validaEsquema = new ValidaEsquema();
                    // Uses the same 3.2 schema check as the Comprobante overload, returning a
                    // failed response without calling the service.
                    if (!validaEsquema.Validar(contenidoDocumento, true, "3.2"))
                    {
                        this.RespuestaTfd = new RespuestaTFD()
                        {
                            OperacionExitosa = false,
                            MensajeError = validaEsquema.MensajeError
                        };//crea un objeto de respueta con el detalle del mensaje de error en la respuesta de ser necesario
                        return this.RespuestaTfd;
                    }
                }
                WsTimbrado wsTimbrado = new WsTimbrado();//crea el objeto para comunicarse con el servicio de timbrado
                // The reply replaces RespuestaTfd even when stamping fails.
                this.RespuestaTfd = wsTimbrado.Timbrar32(contenidoDocumento, esPrueba, key);
                if (this.RespuestaTfd.OperacionExitosa)
                {
                    LectorCfdv32 leerCfdv33 = new LectorCfdv32();
                    // The summary is read from the stamped XML the service returned, not from the
                    // file that was sent.
                    this.ResumenCfdv32 = leerCfdv33.LeerXml(this.RespuestaTfd.XmlFile);
                }
                return this.RespuestaTfd;
            }
            catch (Exception ex)
            {
                // Any failure reaches the caller as a new Exception with the message from
                // CGlobal.EnvuelveException.
                throw new Exception(CGlobal.EnvuelveException(ex).Message);
            }
        }


        #endregion
    }
}
