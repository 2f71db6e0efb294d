namespace QuasaRo
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Threading;
    using Cfdv33;
    using Complementos;
    using Complementos.Concepto.AcreditamientoIeps;
    using Complementos.Concepto.Iedu;
    using Complementos.Concepto.VentaVehiculos;
    using Utilerias.CadenaOriginal;
    using Utilerias.Certificado;
    using Utilerias.Lector;
    using Utilerias.SelloDigital;
    using Utilerias.Validador;
    using WebServices.TimbradoCfdi;
    using static WebServices.TimbradoCfdi.WsPacs;


    /// <summary>
    /// Fachada de versión 3.3 de la biblioteca QuasaRo
    /// </summary>
    public class FachadaCfdv33
    {
        public FachadaCfdv33()
        {
            // Setting the culture on the thread changes number and date parsing for the whole
            // calling thread. Convert.ToDecimal and Convert.ToDateTime in the string overloads
            // therefore read input with es-MX separators, while tax rates are written with
            // InvariantCulture.
            var cultureInfo = CultureInfo.CreateSpecificCulture("es-MX");
            Thread.CurrentThread.CurrentCulture = cultureInfo;
            Thread.CurrentThread.CurrentUICulture = cultureInfo;

            Cfd = new Comprobante();
            // These default to two decimals so the voucher can be filled even when P00Setup was
            // not called with explicit precision.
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
        public string CsdBase64 { get; private set; }
        public string CsdSerie { get; private set; }
        public int NumeroDecimalesEnDetalle { get; set; }
        public int NumeroDecimalesEnCantidades { get; set; }
        public int NumeroDecimalesEnImpuestos { get; set; }
        public int NumeroDecimalesEnTotales { get; set; }
        /// <summary>
        /// Contiene la respuesta en caso de que se haya invocado a un método de cancelación
        /// </summary>
        public RespuestaCancela RespuestaCancela { get; private set; }
        /// <summary>
        /// Contiene la respuesta en caso de que se haya invocado a un método de cancelación
        /// </summary>
        public RespuestaCancelacion RespuestaCancelacion { get; private set; }
        /// <summary>
        /// Contiene la respuesta en caso de que se haya invocado a algún método de timbrado
        /// </summary>
        public RespuestaTimbrado RespuestaTimbrado { get; private set; }
        /// <summary>
        /// Resumen de complementos en el CFDI si se trata de una factura de 3.3
        /// </summary>
        public ResumenCfdv33 ResumenCfdv33 { get; set; }
        /// <summary>
        /// The version is sent with one PAC's stamping call but plays no part in the schema check,
        /// which always uses "3.3".
        /// </summary>
        string _versionCFDI = "3.3";
        public String VersionCFDI
        {
            get { return _versionCFDI; }
            set { _versionCFDI = value; }
        }

        #endregion

        #region Campos

        /// <summary>
        /// Archivo .cer vigente del emisor
        /// </summary>
        private byte[] _cerFile;
        /// <summary>
        /// Archivo .key vigente del emisor en formato DER
        /// </summary>
        private byte[] _keyFile;
        /// <summary>
        /// Contraseña de la llave privada (archivo .key) del emisor
        /// </summary>
        private string _passwordKey;
        /// <summary>
        /// Identificador del PAC a utilizar
        /// </summary>
        private string _pac;
        /// <summary>
        /// Determina si el ambiente para los métodos del PAC serán pruebas o producción
        /// </summary>
        private bool _ambientePruebas;
        /// <summary>
        /// Usuario del PAC a utilizar
        /// </summary>
        private string _usuarioPAC;
        /// <summary>
        /// Contraseña del usuario del PAC a utilizar
        /// </summary>
        private string _passPAC;
        /// <summary>
        /// Ruta en donde se escribirá el XML si se utiliza TimbradoDocumento() del PAC
        /// </summary>
        private string _rutaXML;
        /// <summary>
        /// Nombre del archivo en donde se escribirá el XML si se utiliza TimbradoDocumento() del PAC
        /// </summary>
        private string _nombreXML;

        #endregion

        #region Setup

        /// <summary>
        /// Establece la configuración inicial necesaria para la biblioteca, muestra una advertencia en caso de detectar
        /// datos del receptor vacíos y números de certificado o emisor incorrectos
        /// </summary>
        /// <param name="numeroDecimalesEnTotales">Número de decimales para mostrar los campos de Total, Subtotal, Descuento, ImporteNeto</param>
        /// <param name="numeroDecimalesEnCantidades">Número de decimales para mostrar los campos de cantidad en los conceptos (cfdi:Concepto.cantidad)</param>
        /// <param name="numeroDecimalesEnDetalle">Número de decimales para mostrar los campos ValorUnitario e Importe en los conceptos (cfdi:Concepto.valorUnitario y cfdi:Concepto.importe)</param>
        /// <param name="numeroDecimalesEnImpuestos">Número de decimales para mostrar los montos de impuestos (cfdi:Traslado.importe, cfdi:Retencion.importe, cfdi:Comprobante.impuestos)</param>
        /// <param name="cerFile">Archivo .cer/.der que se desea utilizar en el CFDI</param>
        /// <param name="keyFile">Archivo .key/.pem correspondiente al archivo .cer</param>
        /// <param name="passwordKey">Contraseña del archivo .key</param>
        /// <param name="pac">Parámetro opcional que contiene el nombre del PAC que se desea utilizar en caso de que se utilicen métodos proporcionados por la biblioteca para timbrar</param>
        /// <param name="ambientePruebas">Parámetro opcional que indica si los métodos utilizados por la biblioteca serán en modo PRUEBAS (true) o PRODUCCIÓN (false)</param>
        /// <param name="usuarioPAC">Parámetro opcional que contiene el usuario de acceso al PAC que se desea utilizar</param>
        /// <param name="passPAC">Parámetro opcional que contiene la contraseña del usuario de acceso al PAC que se desea utilizar</param>
        /// <param name="rutaXML">Parámetro opcional que contiene la ruta donde se desea escribir el archivo XML en caso de timbrar por rutaXml</param>
        /// <param name="nombreXML">Parámetro opcional que contiene el nombre del archivo XML en caso de timbrar por rutaXml.</param>
        public void P00Setup(int numeroDecimalesEnTotales, int numeroDecimalesEnCantidades,
            int numeroDecimalesEnDetalle, int numeroDecimalesEnImpuestos,
            byte[] cerFile, byte[] keyFile, string passwordKey, string pac, bool ambientePruebas,
            string usuarioPAC, string passPAC, string rutaXML, string nombreXML)
        {
            NumeroDecimalesEnTotales = numeroDecimalesEnTotales;
            NumeroDecimalesEnCantidades = numeroDecimalesEnCantidades;
            NumeroDecimalesEnDetalle = numeroDecimalesEnDetalle;
            NumeroDecimalesEnImpuestos = numeroDecimalesEnImpuestos;

            // The key bytes and the password stay in memory for this instance, because P08 uses
            // them for signing.
            _cerFile = cerFile;
            _keyFile = keyFile;
            _passwordKey = passwordKey;

            _pac = pac;
            _ambientePruebas = ambientePruebas;
            _usuarioPAC = usuarioPAC;
            _passPAC = passPAC;

            _rutaXML = rutaXML;
            _nombreXML = nombreXML;

            // The certificate is read before the key pair is checked, so an unreadable certificate
            // is reported first, with its own message.
            var certificado = new Certificado();
            if (!certificado.LeerCertificado(_cerFile))
            {
                throw new Exception("Error al leer el certificado: " + certificado.MensajeError);
            }
            // Only the digital seal certificate (CSD) can sign invoices. A FIEL certificate is
            // rejected even when it reads correctly.
            if (certificado.TipoCertificado == TipoCertificado.Fiel)
            {
                throw new Exception("El archivo de certificado especificado pertenece a un archivo de tipo FIEL");
            }

            // The serial number and the Base64 body are kept here so that P07 can place them on
            // the voucher without reading the file again.
            CsdSerie = certificado.Serie;
            CsdBase64 = certificado.CertificadoBase64;

            // Validar que la pareja key/cert sea correcta
            var selloDigital = new SelloDigital();
            if (!selloDigital.ValidarPareja(cerFile, keyFile, passwordKey))
            {
                throw new Exception("Error al validar la llave: " + selloDigital.MensajeError);
            }
        }

        public void P00Setup(int numeroDecimalesEnTotales, int numeroDecimalesEnCantidades,
            int numeroDecimalesEnDetalle, int numeroDecimalesEnImpuestos,
            string cerFile, string keyFile, string passwordKey, string pac, bool ambientePruebas,
            string usuarioPAC, string passPAC, string rutaXML, string nombreXML)
        {
            // Both paths are checked before any other setting is validated, so a bad path is
            // reported before PAC or output errors.
            if (!File.Exists(cerFile)) { throw new Exception("El archivo de certificado " + cerFile + " no existe en la ruta especificada"); }
            if (!File.Exists(keyFile)) { throw new Exception("El archivo de la llave " + keyFile + " no existe en la ruta especificada"); }

            // Credentials are required only for the PAC names listed here. Any other pac value
            // passes with no credential checks.
            switch (pac)
            {
                case "EDICOM":
                    {
                        if (usuarioPAC == null || usuarioPAC == string.Empty)
                        {
                            // A null user and an empty user are reported with different messages.
                            // The check is the same for both.
                            if (usuarioPAC == null) { throw new Exception("El usuario de acceso al servicio de EDICOM no puede ser nulo"); }
                            throw new Exception("El usuario de acceso al servicio de EDICOM no puede ser vacío");
                        }
                        if (passPAC == null || passPAC == string.Empty) { throw new Exception("El password de acceso al servicio de EDICOM no puede ser o nulo o vacío"); }
                        break;
                    }
                case "DIGIFACT":
                    {
                        if (usuarioPAC == null || usuarioPAC == string.Empty) { throw new Exception("El usuario de acceso al servicio de DIGIFACT no puede ser o nulo o vacío"); }
                        if (passPAC == null || passPAC == string.Empty) { throw new Exception("El password de acceso al servicio de DIGIFACT no puede ser o nulo o vacío"); }
                        break;
                    }
            }

            // The output folder and file name are required even when no PAC is used.
            if (!Directory.Exists(rutaXML)) { throw new Exception("La ruta " + rutaXML + " para el archivo XML timbrado no existe"); }
            if (nombreXML == null || nombreXML == string.Empty) { throw new Exception("El nombre del archivo XML de salida no puede ser nulo o vacío"); }

            // This delegates to the byte overload, which runs the certificate and key-pair checks.
            P00Setup(numeroDecimalesEnTotales, numeroDecimalesEnCantidades, numeroDecimalesEnDetalle, numeroDecimalesEnImpuestos,
                File.ReadAllBytes(cerFile), File.ReadAllBytes(keyFile), passwordKey, pac, ambientePruebas, usuarioPAC, passPAC, rutaXML, nombreXML);
        }

        #endregion

        #region Métodos CFDI 3.3

        #region P01: Llenado datos generales del comprobante

        /// <summary>
        /// Establece los valores para cada nodo del comprobante CFDI versión 3.3
        /// </summary>
        /// <param name="serie">Serie del CFDI</param>
        /// <param name="folio">Folio del CFDI</param>
        /// <param name="fecha">Fecha de emisión del CFDI</param>
        /// <param name="formaPago">Forma de pago de acuerdo al catálogo c_FormaPago del SAT</param>
        /// <param name="condicionesDePago">Una condición de pago como "10% de anticipo, 90% en siete días" (opcional)</param>
        /// <param name="subTotal">Subtotal del CFDI acreditando que coincida con la suma de los importes del nodo cfdi:Conceptos</param>
        /// <param name="descuento">Obligatorio cuando existan en los conceptos. Acreditando que coincida con la suma de los importes del nodo cfdi:Conceptos (opcional)</param>
        /// <param name="moneda">Clave de moneda: MXN, XXX, etc.</param>
        /// <param name="tipoCambio">Requerido en caso de utilizar monedas distintas a 'MXN' o 'XXX'</param>
        /// <param name="total">Total del comprobante</param>
        /// <param name="tipoDeComprobante">Unicamente podrá pasarse ingreso cuando se trate de facturas</param>
        /// <param name="metodoPago">Método de pago (catálogo c_MetodoPago del SAT). (opcional)</param>
        /// <param name="lugarExpedicion">Código postal de Expedición (catálogo c_CodigoPostal del SAT)</param>
        /// <param name="confirmacion">Un código de confirmación de 8 posiciones de 0 a 9 automáticamente generado por los sistemas del PACs y proporcionado por el cliente (opcional)</param>
        /// <remarks>El nombre de los parámetros es el texto que aparece después de los dos puntos(:) en la especificación de los campos en el Anexo 20 del SAT en la tabla de "Cadena Original a partir de la versión 3.2 para Factura Electrónica" https://www.sat.gob.mx/personas/facturacion_electronica</remarks>
        public void P01DatosGenerales(string serie, string folio, DateTime fecha,
        string formaPago, string condicionesDePago, decimal subTotal, decimal? descuento,
        string moneda, decimal? tipoCambio, decimal total, c_TipoDeComprobante tipoDeComprobante,
        c_MetodoPago? metodoPago, string lugarExpedicion, string confirmacion)
        {
            // The file names are built from serie followed by folio, skipping any that are
            // missing. With serie "A" and folio "15" the XML is named CFDv33_A15.xml. With
            // neither, it is CFDv33_.xml.
            NombreArchivoXml = string.Format("CFDv33_{0}.xml", (CGlobal.ComprobarCampo(serie) ? serie : "") + (CGlobal.ComprobarCampo(folio) ? folio : ""));
            NombreArchivoZip = string.Format("CFDv33_{0}.zip", (CGlobal.ComprobarCampo(serie) ? serie : "") + (CGlobal.ComprobarCampo(folio) ? folio : ""));


            Cfd.Serie = CGlobal.GetSafeString(serie);
            Cfd.Folio = CGlobal.GetSafeString(folio);
            // Rebuilding the date drops milliseconds and the DateTime kind, so the value carries
            // whole seconds only.
            Cfd.Fecha = new DateTime(fecha.Year, fecha.Month, fecha.Day, fecha.Hour, fecha.Minute, fecha.Second);

            // A missing payment method still stores "01", but FormaPagoSpecified false keeps it
            // out of the XML.
            Cfd.FormaPago = formaPago ?? "01";
            Cfd.FormaPagoSpecified = formaPago != null;
            Cfd.CondicionesDePago = CGlobal.GetSafeString(condicionesDePago);


            // For a payment voucher ("P") SubTotal and Total are left unset, so the amounts passed
            // in are ignored.
            if (tipoDeComprobante.ToString() != "P")
            {
                Cfd.SubTotal = CGlobal.GetSafeDecimal(subTotal, NumeroDecimalesEnTotales);
                Cfd.Total = CGlobal.GetSafeDecimal(total, NumeroDecimalesEnTotales);
            }

            // Descuento is always rounded and stored, even when absent. Only DescuentoSpecified
            // decides whether it is written.
            Cfd.Descuento = CGlobal.GetSafeDecimal(descuento.GetValueOrDefault(), NumeroDecimalesEnTotales);
            Cfd.DescuentoSpecified = descuento.HasValue;

            // This comparison is case-sensitive, so only lower-case "mxn" takes this branch and
            // gets TipoCambio "1". "MXN" goes through the enum parse below and gets no exchange
            // rate.
            if (string.Equals(moneda, "mxn"))
            {
                Cfd.Moneda = c_Moneda.MXN;
                Cfd.TipoCambio = "1";
            }
            else
            {
                Cfd.Moneda = CGlobal.GetSafeEnumParse<c_Moneda>(moneda);

                if (!string.Equals(moneda, "MXN"))
                {
                    if (!string.Equals(moneda, "XXX"))
                    {
                        // The exchange rate is rounded to two decimals and written with a dot
                        // separator whatever the thread culture. For example, 19.8765 becomes
                        // "19.88". A missing rate becomes 0.
                        Cfd.TipoCambio = CGlobal.GetSafeDecimal(tipoCambio.GetValueOrDefault(), 2).ToString(CultureInfo.InvariantCulture);
                    }
                    else
                    {
                        // Currency "XXX" carries no exchange rate.
                        Cfd.TipoCambio = null;
                    }
                }
                else
                {
                    Cfd.TipoCambio = null;
                }
            }

            Cfd.TipoDeComprobante = tipoDeComprobante;
            // Without a payment method, the enum default is stored but MetodoPagoSpecified false
            // keeps it out of the XML.
            Cfd.MetodoPago = metodoPago.GetValueOrDefault();
            Cfd.MetodoPagoSpecified = metodoPago.HasValue;
            Cfd.LugarExpedicion = CGlobal.GetSafeCodigoPostal(lugarExpedicion);
            Cfd.Confirmacion = CGlobal.GetSafeString(confirmacion);
        }

        /// <summary>
        /// Establece los valores para cada nodo del comprobante CFDI versión 3.3
        /// </summary>
        /// <param name="serie">Serie del CFDI</param>
        /// <param name="folio">Folio del CFDI</param>
        /// <param name="fecha">Fecha de emisión del CFDI</param>
        /// <param name="formaPago">Forma de pago de acuerdo al catálogo c_FormaPago del SAT</param>
        /// <param name="condicionesDePago">Una condición de pago como "10% de anticipo, 90% en siete días" (opcional)</param>
        /// <param name="subTotal">Subtotal del CFDI acreditando que coincida con la suma de los importes del nodo cfdi:Conceptos</param>
        /// <param name="descuento">Obligatorio cuando existan en los conceptos. Acreditando que coincida con la suma de los importes del nodo cfdi:Conceptos (opcional)</param>
        /// <param name="moneda">Clave de moneda: MXN, XXX, etc.</param>
        /// <param name="tipoCambio">Requerido en caso de utilizar monedas distintas a 'MXN' o 'XXX'</param>
        /// <param name="total">Total del comprobante</param>
        /// <param name="tipoDeComprobante">Unicamente podrá pasarse ingreso cuando se trate de facturas</param>
        /// <param name="metodoPago">Método de pago (catálogo c_MetodoPago del SAT). (opcional)</param>
        /// <param name="lugarExpedicion">Código postal de Expedición (catálogo c_CodigoPostal del SAT)</param>
        /// <param name="confirmacion">Un código de confirmación de 8 posiciones de 0 a 9 automáticamente generado por los sistemas del PACs y proporcionado por el cliente (opcional)</param>
        /// <remarks>El nombre de los parámetros es el texto que aparece después de los dos puntos(:) en la especificación de los campos en el Anexo 20 del SAT en la tabla de "Cadena Original a partir de la versión 3.2 para Factura Electrónica" https://www.sat.gob.mx/personas/facturacion_electronica</remarks>
        public void P01DatosGenerales(string serie, string folio, string fecha,
            string formaPago, string condicionesDePago, string subTotal, string descuento, string moneda, string tipoCambio, string total,
            string tipoDeComprobante, string metodoPago, string lugarExpedicion, string confirmacion)
        {
            // An empty discount or exchange rate stays null, so the typed overload treats it as
            // absent and does not write zero.
            decimal? dtDescuento = null;
            if (CGlobal.ComprobarCampo(descuento))
            {
                dtDescuento = CGlobal.GetSafeDecimal(descuento);
            }
            decimal? dtTipoCambio = null;
            if (CGlobal.ComprobarCampo(tipoCambio))
            {
                dtTipoCambio = CGlobal.GetSafeDecimal(tipoCambio);
            }
            var comprobanteTipoDeComprobante = CGlobal.GetSafeEnumParse<c_TipoDeComprobante>(tipoDeComprobante);
            // The true argument lets an empty payment method become null, which leaves the
            // attribute out.
            var comprobanteMetodoPago = CGlobal.GetSafeEnumParse<c_MetodoPago>(metodoPago, true);
            // Date and amounts are parsed with the thread culture set in the constructor.
            P01DatosGenerales(serie, folio, Convert.ToDateTime(fecha), formaPago, condicionesDePago, Convert.ToDecimal(subTotal),
                dtDescuento, moneda, dtTipoCambio, Convert.ToDecimal(total), comprobanteTipoDeComprobante, comprobanteMetodoPago, lugarExpedicion, confirmacion);
        }

        /// <summary>
        /// Agrega un documento relacionado al CFDI
        /// </summary>
        /// <param name="relacion">Información de tipo de relación. catálogo c_TipoRelacion del SAT.</param>
        /// <param name="uuid">UUID del CFDI relacionado. Debería existir en la base de datos.</param>
        public void P02CfdiRelacionadosAgregarOpcional(string relacion, string uuid)
        {
            // TipoRelacion is set only by the first call. Later calls with another relation only
            // append UUIDs under the first relation type.
            if (Cfd.CfdiRelacionados == null)
            {
                Cfd.CfdiRelacionados = new ComprobanteCfdiRelacionados() { TipoRelacion = CGlobal.GetSafeString(relacion) };
            }

            // The array is copied into a list and rebuilt on each call, so UUIDs keep the order in
            // which they were added. Duplicates are not filtered.
            var temporal =
                    new List<ComprobanteCfdiRelacionadosCfdiRelacionado>();

            if (Cfd.CfdiRelacionados.CfdiRelacionado != null)
            {
                temporal.AddRange(Cfd.CfdiRelacionados.CfdiRelacionado);
            }

            temporal.Add(new ComprobanteCfdiRelacionadosCfdiRelacionado { UUID = CGlobal.GetSafeString(uuid) });

            Cfd.CfdiRelacionados.CfdiRelacionado = temporal.ToArray();
        }

        #endregion

        #region P03: Datos del emisor

        /// <summary>
        /// Agrega la información del emisor del comprobante
        /// </summary>
        /// <param name="rfc">RFC del emisor</param>
        /// <param name="nombre">Nombre del emisor</param>
        /// <param name="regimenFiscal">Clave del régimen fiscal del emisor según la especificación en cfdv3.3.xsd</param>
        public void P03Emisor(string rfc, string nombre, string regimenFiscal)
        {
            // Calling this again overwrites the existing issuer fields instead of adding a second
            // issuer.
            if (Cfd.Emisor == null) Cfd.Emisor = new ComprobanteEmisor();

            Cfd.Emisor.Rfc = CGlobal.GetSafeString(rfc);
            Cfd.Emisor.Nombre = CGlobal.GetSafeString(nombre);
            // The tax regime is stored exactly as received, unlike the other fields.
            Cfd.Emisor.RegimenFiscal = regimenFiscal;
        }

        #endregion

        #region P04: Datos del receptor

        /// <summary>
        /// Agrega la información del receptor del comprobante
        /// </summary>
        /// <param name="rfc">RFC del receptor</param>
        /// <param name="nombre">Nombre del receptor</param>
        /// <param name="residenciaFiscal">País de la residencia fiscal del receptor (utilizar el catálogo de países del SAT)</param>
        /// <param name="numRegIdTrib">NumRegIdTrib del receptor</param>
        /// <param name="usoCfdi">Clave del uso del CFDI según la especificación en cfdv3.3.xsd</param>
        public void P04Receptor(string rfc, string nombre, string residenciaFiscal, string numRegIdTrib, c_UsoCFDI usoCfdi)
        {
            if (Cfd.Receptor == null)
                Cfd.Receptor = new ComprobanteReceptor();

            Cfd.Receptor.Rfc = CGlobal.GetSafeString(rfc);
            Cfd.Receptor.Nombre = CGlobal.GetSafeString(nombre);
            Cfd.Receptor.ResidenciaFiscal = CGlobal.GetSafeString(residenciaFiscal);
            // The country is written only when residenciaFiscal has content.
            Cfd.Receptor.ResidenciaFiscalSpecified = CGlobal.ComprobarCampo(residenciaFiscal);
            Cfd.Receptor.NumRegIdTrib = CGlobal.GetSafeString(numRegIdTrib);
            Cfd.Receptor.UsoCFDI = usoCfdi;
        }

        public void P04Receptor(string rfc, string nombre, string residenciaFiscal, string numRegIdTrib, string usoCfdi)
        {
            var comprobanteUsoCfdi = CGlobal.GetSafeEnumParse<c_UsoCFDI>(usoCfdi);
            P04Receptor(rfc, nombre, residenciaFiscal, numRegIdTrib, comprobanteUsoCfdi);
        }

        #endregion

        #region P05: Conceptos

        /// <summary>
        /// Agrega partidas al concepto
        /// </summary>
        /// <param name="claveProdServ">Clave en el catálogo SAT que especifica el producto o servicio de la parte</param>
        /// <param name="noIdentificacion">Número de serie, código QR, código de barras u otro identificador propio del emisor</param>
        /// <param name="cantidad">Cantidad de la parte</param>
        /// <param name="unidad">Unidad de medida de la parte</param>
        /// <param name="descripcion">Descripción del bien o servicio</param>
        /// <param name="valorUnitario">Precio o valor unitario de la parte</param>
        /// <param name="importe">Cantidad por Precio Unitario de la parte</param>
        /// <param name="concepto">Concepto al que se agregará la parte listada</param>
        public void P05ConceptosAgregarPartes(string claveProdServ, string noIdentificacion, decimal cantidad,
            string unidad, string descripcion, decimal valorUnitario, decimal importe, ComprobanteConcepto concepto)
        {
            // A null concept is silently ignored here and in the other concept helpers, so nothing
            // is added and no error is raised.
            if (concepto == null)
                return;

            var temporal = new List<ComprobanteConceptoParte>();
            if (concepto.Parte != null)
            {
                temporal.AddRange(concepto.Parte);
            }

            // Part values are stored as received, with no rounding to the configured decimals.
            temporal.Add(new ComprobanteConceptoParte
            {
                ClaveProdServ = claveProdServ,
                NoIdentificacion = noIdentificacion,
                Cantidad = cantidad,
                Unidad = unidad,
                Descripcion = descripcion,
                ValorUnitario = valorUnitario,
                Importe = importe
            });

            concepto.Parte = temporal.ToArray();
        }

        public void P05ConceptosAgregarPartes(string claveProdServ, string noIdentificacion, string cantidad,
            string unidad, string descripcion, string valorUnitario, string importe, ComprobanteConcepto concepto)
        {
            P05ConceptosAgregarPartes(claveProdServ, noIdentificacion, Convert.ToDecimal(cantidad), unidad,
                descripcion, Convert.ToDecimal(valorUnitario), Convert.ToDecimal(importe), concepto);
        }


        /// <summary>
        /// Agrega el número de cuenta utilizado en la compra de los inmuebles
        /// </summary>
        /// <param name="numero">Número de Cuenta predial</param>
        /// <param name="concepto">Concepto al que se agregará la cuenta predial</param>
        public void P05ConceptoAgregarCuentaPredial(string numero, ComprobanteConcepto concepto)
        {
            if (concepto == null)
                return;

            if (concepto.CuentaPredial == null)
            {
                concepto.CuentaPredial = new ComprobanteConceptoCuentaPredial();
            }

            concepto.CuentaPredial.Numero = CGlobal.GetSafeString(numero);
        }


        /// <summary>
        /// Agrega una retención aplicable al concepto
        /// </summary>
        /// <param name="baseCalculoImpuesto">Base sobre la que se calcula el importe</param>
        /// <param name="impuesto">Clave en el catálogo c_impuesto del SAT de la retención</param>
        /// <param name="tipoFactor">Tipo del factor de la retención. Clave del catálogo c_TipoFactor del SAT</param>
        /// <param name="tasaOCuota">Tasa del importe de la retención</param>
        /// <param name="importe">Importe calculado de la retención</param>
        /// <param name="concepto">Concepto al que se agregará la retención</param>
        public void P05ConceptoAgregarImpuestoRetencion(decimal baseCalculoImpuesto, string impuesto, c_TipoFactor tipoFactor,
            decimal tasaOCuota, decimal importe, ComprobanteConcepto concepto)
        {
            if (concepto == null)
                return;

            if (concepto.Impuestos == null)
            {
                concepto.Impuestos = new ComprobanteConceptoImpuestos();
            }

            var temporal = new List<ComprobanteConceptoImpuestosRetencion>();
            if (concepto.Impuestos.Retenciones != null)
            {
                temporal.AddRange(concepto.Impuestos.Retenciones);
            }

            // The rate is written with a dot separator regardless of the es-MX thread culture.
            // Base and amount are stored unrounded.
            var conceptoRetencion = new ComprobanteConceptoImpuestosRetencion
            {
                Base = baseCalculoImpuesto,
                Impuesto = impuesto,
                TipoFactor = tipoFactor,
                TasaOCuota = tasaOCuota.ToString(CultureInfo.InvariantCulture),
                Importe = importe
            };

            temporal.Add(conceptoRetencion);

            concepto.Impuestos.Retenciones = temporal.ToArray();
        }

        public void P05ConceptoAgregarImpuestoRetencion(string baseCalculoImpuesto, string impuesto, c_TipoFactor tipoFactor,
            string tasaOCuota, string importe, ComprobanteConcepto concepto)
        {
            P05ConceptoAgregarImpuestoRetencion(CGlobal.GetSafeDecimal(baseCalculoImpuesto), impuesto, tipoFactor,
                CGlobal.GetSafeDecimal(tasaOCuota), CGlobal.GetSafeDecimal(importe), concepto);
        }

        /// <summary>
        /// Agrega una retención aplicable al concepto
        /// </summary>
        /// <param name="baseCalculoImpuesto">Base sobre la que se calcula el importe</param>
        /// <param name="impuesto">Clave en el catálogo c_impuesto del SAT de la retención</param>
        /// <param name="tipoFactor">Tipo del factor de la retención. Clave del catálogo c_TipoFactor del SAT</param>
        /// <param name="tasaOCuota">Tasa del importe de la retención</param>
        /// <param name="importe">Importe calculado de la retención</param>
        /// <param name="concepto">Concepto al que se agregará la retención</param>
        public void P05ConceptoAgregarImpuestoRetencion(string baseCalculoImpuesto, string impuesto, string tipoFactor,
            string tasaOCuota, string importe, ComprobanteConcepto concepto)
        {
            var impuestoRetenidoTipoFactor = CGlobal.GetSafeEnumParse<c_TipoFactor>(tipoFactor);
            P05ConceptoAgregarImpuestoRetencion(baseCalculoImpuesto, impuesto, impuestoRetenidoTipoFactor, tasaOCuota, importe, concepto);
        }

        /// <summary>
        /// Agrega un traslado aplicable al concepto
        /// </summary>
        /// <param name="baseCalculoImpuesto">Base sobre la que se calcula el importe</param>
        /// <param name="impuesto">Clave en el catálogo c_impuesto del SAT del traslado</param>
        /// <param name="tipoFactor">Tipo del factor del traslado. Clave del catálogo c_TipoFactor del SAT</param>
        /// <param name="tasaOCuota">Tasa del importe del traslado</param>
        /// <param name="importe">Importe calculado del traslado. Opcional cuando se especifique TipoFactor = 'Exento'</param>
        /// <param name="concepto">Concepto al que se agregará el traslado</param>
        public void P05ConceptoAgregarImpuestoTraslado(decimal baseCalculoImpuesto, string impuesto,
            c_TipoFactor tipoFactor, decimal? tasaOCuota, decimal? importe,
            ComprobanteConcepto concepto)
        {
            if (concepto == null)
                return;

            if (concepto.Impuestos == null)
            {
                concepto.Impuestos = new ComprobanteConceptoImpuestos();
            }

            var temporal = new List<ComprobanteConceptoImpuestosTraslado>();
            if (concepto.Impuestos.Traslados != null)
            {
                temporal.AddRange(concepto.Impuestos.Traslados);
            }

            var trasladoImpuesto = new ComprobanteConceptoImpuestosTraslado
            {
                Base = baseCalculoImpuesto,
                Impuesto = impuesto,
                TipoFactor = tipoFactor,
                TasaOCuota = tasaOCuota.HasValue ? tasaOCuota.GetValueOrDefault().ToString(CultureInfo.InvariantCulture) : null,
                TasaOCuotaSpecified = tasaOCuota.HasValue,
                Importe = importe.GetValueOrDefault(),
                ImporteSpecified = importe.HasValue
            };

            temporal.Add(trasladoImpuesto);

            concepto.Impuestos.Traslados = temporal.ToArray();
        }

        /// <summary>
        /// Agrega un concepto impuesto traslado.
        /// Consultar tabla C_TipoFactor
        /// Tasa debe contener dos dígitos enteros y 6 decimales (solo cuando no exento, en caso de exento solo Impuesto y factor tipo)
        /// </summary>
        public void P05ConceptoAgregarImpuestoTraslado(string baseCalculoImpuesto, string impuesto, c_TipoFactor tipoFactor,
            string tasaOCuota, string importe, ComprobanteConcepto concepto)
        {
            P05ConceptoAgregarImpuestoTraslado(CGlobal.GetSafeDecimal(baseCalculoImpuesto), impuesto, tipoFactor,
                CGlobal.GetSafeDecimal(tasaOCuota, true), CGlobal.GetSafeDecimal(importe, true), concepto);
        }

        /// <summary>
        /// Agrega un traslado aplicable al concepto
        /// </summary>
        /// <param name="baseCalculoImpuesto">Base sobre la que se calcula el importe</param>
        /// <param name="impuesto">Clave en el catálogo c_impuesto del SAT del traslado</param>
        /// <param name="tipoFactor">Tipo del factor del traslado. Clave del catálogo c_TipoFactor del SAT</param>
        /// <param name="tasaOCuota">Tasa del importe del traslado</param>
        /// <param name="importe">Importe calculado del traslado. Opcional cuando se especifique TipoFactor = 'Exento'</param>
        /// <param name="concepto">Concepto al que se agregará el traslado</param>
        public void P05ConceptoAgregarImpuestoTraslado(string baseCalculoImpuesto, string impuesto, string tipoFactor,
            string tasaOCuota, string importe, ComprobanteConcepto concepto)
        {
            var comprobanteConceptoImpuestosTrasladosTipoFactor = CGlobal.GetSafeEnumParse<c_TipoFactor>(tipoFactor);
            P05ConceptoAgregarImpuestoTraslado(baseCalculoImpuesto, impuesto, comprobanteConceptoImpuestosTrasladosTipoFactor,
                tasaOCuota, importe, concepto);
        }

        /// <summary>
        /// Agrega un concepto detalle aduanero
        /// </summary>
        /// <param name="numeroPedimento">Número anual y un número de operación específico de confirmación de una declaración de mercancías por Aduana (Anexo 22 del SAT)</param>
        /// <param name="concepto">Concepto al que se agregará el detalle aduanero</param>
        public void P05ConceptoAgregarInformacionAduanal(string numeroPedimento, ComprobanteConcepto concepto)
        {
            if (concepto == null)
                return;

            var temporal = new List<ComprobanteConceptoInformacionAduanera>();
            if (concepto.InformacionAduanera != null)
            {
                temporal.AddRange(concepto.InformacionAduanera);
            }

            temporal.Add(new ComprobanteConceptoInformacionAduanera { NumeroPedimento = numeroPedimento });

            concepto.InformacionAduanera = temporal.ToArray();
        }

        /// <summary>
        /// Agrega conceptos a la sección de Conceptos del Cfd
        /// </summary>
        /// <param name="claveProdServ">SAT clave de producto o servicio</param>
        /// <param name="noIdentificacion">númerico ó alfanumerico (máximo 100 caracteres)</param>
        /// <param name="cantidad">Pattern = ("\\d{0,18}(\\.\\d{1,6})?" cantidad de productos</param>
        /// <param name="claveUnidad">SAT clave de unidad</param>
        /// <param name="unidad">Unidad asociada a la claveUnidad</param>
        /// <param name="descripcion">Descripción del producto (máximo 1000 caracteres)</param>
        /// <param name="valorUnitario">Importe unitario antes de impuestos (pattern "\\d{1,18}(\\.\\d{1,6})?" )</param>
        /// <param name="importe">Importe total sin impuestos (pattern "\\d{1,18}(\\.\\d{1,6})?")</param>
        /// <param name="descuento">Pattern "\\d{1,18}(\\.\\d{1,6})?" descuento en importe unitario</param>
        /// <returns>ComprobanteConcepto listo para añadir traslados o retenciones</returns>
        public ComprobanteConcepto P05ConceptosAgregar(string claveProdServ, string noIdentificacion,
            decimal cantidad, string claveUnidad, string unidad, string descripcion, decimal valorUnitario,
            decimal importe, decimal? descuento)
        {
            // Each call appends one concept and returns the same instance that is stored in the
            // array, so taxes added to it later appear on the voucher.
            var temporal = new List<ComprobanteConcepto>();

            if (Cfd.Conceptos != null)
            {
                temporal.AddRange(Cfd.Conceptos);
            }

            var comprobanteConcepto = new ComprobanteConcepto();
            comprobanteConcepto.ClaveProdServ = CGlobal.GetSafeString(claveProdServ);
            comprobanteConcepto.NoIdentificacion = CGlobal.GetSafeString(noIdentificacion);
            // Quantity is rounded to NumeroDecimalesEnCantidades. With 2 decimals, 1.005 is stored
            // with 2 decimals.
            comprobanteConcepto.Cantidad = CGlobal.GetSafeDecimal(cantidad, NumeroDecimalesEnCantidades);
            comprobanteConcepto.ClaveUnidad = CGlobal.GetSafeString(claveUnidad);
            comprobanteConcepto.Unidad = CGlobal.GetSafeString(unidad);
            comprobanteConcepto.Descripcion = CGlobal.GetSafeString(descripcion);

            // This reads the voucher type, so P01 must run before concepts are added, or the type
            // will not be "P" yet.
            if (Cfd.TipoDeComprobante.ToString() != "P")
            {
                comprobanteConcepto.ValorUnitario = CGlobal.GetSafeDecimal(valorUnitario, NumeroDecimalesEnDetalle);
                comprobanteConcepto.Importe = CGlobal.GetSafeDecimal(importe, NumeroDecimalesEnDetalle);
            }

            // As with the voucher discount, the value is always stored, and DescuentoSpecified
            // decides whether it is written.
            comprobanteConcepto.Descuento = CGlobal.GetSafeDecimal(descuento.GetValueOrDefault(), NumeroDecimalesEnDetalle);
            comprobanteConcepto.DescuentoSpecified = descuento.HasValue;

            temporal.Add(comprobanteConcepto);

            Cfd.Conceptos = temporal.ToArray();

            return comprobanteConcepto;
        }

        /// <summary>
        /// Agrega conceptos a la sección de Conceptos del Cfd
        /// </summary>
        /// <param name="claveProdServ">SAT clave de producto o servicio</param>
        /// <param name="noIdentificacion">númerico ó alfanumerico (máximo 100 caracteres)</param>
        /// <param name="cantidad">Pattern = ("\\d{0,18}(\\.\\d{1,6})?" cantidad de productos</param>
        /// <param name="claveUnidad">SAT clave de unidad</param>
        /// <param name="unidad">Unidad asociada a la claveUnidad</param>
        /// <param name="descripcion">Descripción del producto (máximo 1000 caracteres)</param>
        /// <param name="valorUnitario">Importe unitario antes de impuestos (pattern "\\d{1,18}(\\.\\d{1,6})?" )</param>
        /// <param name="importe">Importe total sin impuestos (pattern "\\d{1,18}(\\.\\d{1,6})?")</param>
        /// <param name="descuento">Pattern "\\d{1,18}(\\.\\d{1,6})?" descuento en importe unitario</param>
        /// <returns>ComprobanteConcepto listo para añadir traslados o retenciones</returns>
        public ComprobanteConcepto P05ConceptosAgregar(string claveProdServ, string noIdentificacion,
            string cantidad, string claveUnidad, string unidad, string descripcion, string valorUnitario,
            string importe, string descuento)
        {
            decimal? vDescuento = null;
            if (CGlobal.ComprobarCampo(descuento))
            {
                vDescuento = CGlobal.GetSafeDecimal(descuento);
            }

            return P05ConceptosAgregar(claveProdServ, noIdentificacion, CGlobal.GetSafeDecimal(cantidad),
                claveUnidad, unidad, descripcion, CGlobal.GetSafeDecimal(valorUnitario),
                CGlobal.GetSafeDecimal(importe), vDescuento);
        }

        public ComprobanteConcepto P05ConceptosAgregarAcreditamientoIeps(string claveProdServ, string noIdentificacion,
            decimal cantidad, string claveUnidad, string unidad, string descripcion, decimal valorUnitario,
            decimal importe, decimal? descuento, string tar)
        {
            // The concept is added first, so the add-on is attached to a concept that is already
            // in Cfd.Conceptos.
            ComprobanteConcepto comprobanteConcepto = P05ConceptosAgregar(claveProdServ, noIdentificacion, cantidad,
                claveUnidad, unidad, descripcion, valorUnitario, importe, descuento);
            var fachadaIeps = new FachadaIeps();
            fachadaIeps.AgregarComplementoIeps(tar, comprobanteConcepto, Cfd);

            return comprobanteConcepto;
        }

        public ComprobanteConcepto P05ConceptosAgregarAcreditamientoIeps(string claveProdServ, string noIdentificacion,
            string cantidad, string claveUnidad, string unidad, string descripcion, string valorUnitario,
            string importe, string descuento, string tar)
        {
            ComprobanteConcepto comprobanteConcepto = P05ConceptosAgregar(claveProdServ, noIdentificacion, cantidad,
                claveUnidad, unidad, descripcion, valorUnitario, importe, descuento);
            var fachadaIeps = new FachadaIeps();
            fachadaIeps.AgregarComplementoIeps(tar, comprobanteConcepto, Cfd);

            return comprobanteConcepto;
        }

        public ComprobanteConcepto P05ConceptosIeduAgregar(string claveProdServ, string noIdentificacion,
            decimal cantidad, string claveUnidad, string unidad, string descripcion, decimal valorUnitario,
            decimal importe, decimal? descuento, string nombreAlumno, string curp, instEducativasNivelEducativo nivelEducativo,
            string autRvoe, string rfcPago)
        {
            ComprobanteConcepto comprobanteConcepto = P05ConceptosAgregar(claveProdServ, noIdentificacion, cantidad,
                claveUnidad, unidad, descripcion, valorUnitario, importe, descuento);
            var fachadaIedu = new FachadaIedu();
            fachadaIedu.AgregarComplementoIedu(nombreAlumno, curp, nivelEducativo, autRvoe, rfcPago, comprobanteConcepto, Cfd);

            return comprobanteConcepto;
        }

        /// <summary>
        /// This overload adds only the add-on to an existing concept and returns that same concept.
        /// </summary>
        public ComprobanteConcepto P05ConceptosIeduAgregar(string nombreAlumno, string curp, string nivelEducativo, 
            string autRvoe, string rfcPago, ComprobanteConcepto concepto)
        {
            var fachadaIedu = new FachadaIedu();
            fachadaIedu.AgregarComplementoIedu(nombreAlumno, curp, nivelEducativo, autRvoe, rfcPago, concepto, Cfd);

            return concepto;
        }

        public ComprobanteConcepto P05ConceptosIeduAgregar(string claveProdServ, string noIdentificacion,
            string cantidad, string claveUnidad, string unidad, string descripcion, string valorUnitario,
            string importe, string descuento, string nombreAlumno, string curp, string nivelEducativo,
            string autRvoe, string rfcPago)
        {
            ComprobanteConcepto comprobanteConcepto = P05ConceptosAgregar(claveProdServ, noIdentificacion, cantidad,
                claveUnidad, unidad, descripcion, valorUnitario, importe, descuento);
            var fachadaIedu = new FachadaIedu();
            fachadaIedu.AgregarComplementoIedu(nombreAlumno, curp, nivelEducativo, autRvoe, rfcPago,
                comprobanteConcepto, Cfd);

            return comprobanteConcepto;
        }

        public ComprobanteConcepto P05ConceptosVentaVehiculosAgregar(string claveProdServ, string noIdentificacion,
            decimal cantidad, string claveUnidad, string unidad, string descripcion, decimal valorUnitario,
            decimal importe, decimal? descuento, string claveVehicular, string niv)
        {
            ComprobanteConcepto comprobanteConcepto = P05ConceptosAgregar(claveProdServ, noIdentificacion, cantidad,
                claveUnidad, unidad, descripcion, valorUnitario, importe, descuento);
            var fachadaVentaVehiculo = new FachadaVentaVehiculo();
            fachadaVentaVehiculo.AgregarComplemento(claveVehicular, niv, comprobanteConcepto, Cfd);

            return comprobanteConcepto;
        }


        public ComprobanteConcepto P05ConceptosVentaVehiculosAgregar(string claveProdServ, string noIdentificacion,
            string cantidad, string claveUnidad, string unidad, string descripcion, string valorUnitario,
            string importe, string descuento, string claveVehicular, string niv)
        {
            ComprobanteConcepto comprobanteConcepto = P05ConceptosAgregar(claveProdServ, noIdentificacion, cantidad,
                claveUnidad, unidad, descripcion, valorUnitario, importe, descuento);
            var fachadaVentaVehiculo = new FachadaVentaVehiculo();
            fachadaVentaVehiculo.AgregarComplemento(claveVehicular, niv, comprobanteConcepto, Cfd);

            return comprobanteConcepto;
        }

        #endregion

        #region P06: Impuestos globales

        /// <summary>
        /// Crea el resumen de impuestos del comprobante, basándose en los impuestos registrados en los conceptos, debe llamarse antes de generar la cadena original y el sello
        /// </summary>
        public void P06ImpuestosCrearResumenPorConceptos()
        {
            if (Cfd.Impuestos == null)
            {
                Cfd.Impuestos = new ComprobanteImpuestos();
            }

            // Without concepts the summary node still exists, just empty, because it was created
            // above.
            if (Cfd.Conceptos == null)
                return;

            foreach (var c in Cfd.Conceptos)
            {
                if (c.Impuestos == null) continue;
                if (c.Impuestos.Traslados != null)
                {
                    // The summary array is rebuilt into a list for each concept, so entries from
                    // earlier concepts stay available to be merged into.
                    var impuestosTemporal = new List<ComprobanteImpuestosTraslado>();
                    if (Cfd.Impuestos.Traslados != null)
                    {
                        impuestosTemporal.AddRange(Cfd.Impuestos.Traslados);
                    }

                    foreach (var traslado in c.Impuestos.Traslados)
                    {
                        // Exempt transfers get no entry in the per-tax summary, but their Importe
                        // is still added to TotalImpuestosTrasladados below.
                        if (traslado.TipoFactor != c_TipoFactor.Exento)
                        {
                            // TasaOCuota is compared as a string, so the same rate written with a
                            // different number of decimals counts as a separate summary line.
                            ComprobanteImpuestosTraslado imp = impuestosTemporal
                                .FirstOrDefault(a => a.Impuesto == traslado.Impuesto && a.TasaOCuota == traslado.TasaOCuota
                                    && a.TipoFactor == traslado.TipoFactor);
                            if (imp == null)
                            {
                                var trasladoImpuesto = new ComprobanteImpuestosTraslado
                                {
                                    Importe = traslado.Importe,
                                    Impuesto = traslado.Impuesto,
                                    TasaOCuota = traslado.TasaOCuota,
                                    TipoFactor = traslado.TipoFactor
                                };

                                impuestosTemporal.Add(trasladoImpuesto);
                            }
                            else
                            {
                                imp.Importe += traslado.Importe;
                            }

                            Cfd.Impuestos.Traslados = impuestosTemporal.ToArray();
                        }

                        // This runs for every transfer, including exempt ones. An exempt transfer
                        // created without an amount has Importe 0 here, so the total does not
                        // change.
                        Cfd.Impuestos.TotalImpuestosTrasladados += traslado.Importe;
                        Cfd.Impuestos.TotalImpuestosTrasladadosSpecified = true;
                    }
                }
                if (c.Impuestos.Retenciones != null)
                {
                    var impuestosTemporal = new List<ComprobanteImpuestosRetencion>();
                    if (Cfd.Impuestos.Retenciones != null)
                    {
                        impuestosTemporal.AddRange(Cfd.Impuestos.Retenciones);
                    }

                    foreach (var retencion in c.Impuestos.Retenciones)
                    {
                        // Withholdings are grouped by Impuesto alone, unlike transfers, so every
                        // withholding of the same tax merges into one line whatever its rate.
                        ComprobanteImpuestosRetencion imp = impuestosTemporal
                                .FirstOrDefault(a => a.Impuesto == retencion.Impuesto);
                        if (imp == null)
                        {
                            var retencionImpuesto = new ComprobanteImpuestosRetencion
                            {
                                Importe = retencion.Importe,
                                Impuesto = retencion.Impuesto
                            };

                            impuestosTemporal.Add(retencionImpuesto);
                        }
                        else
                        {
                            imp.Importe += retencion.Importe;
                        }

                        Cfd.Impuestos.Retenciones = impuestosTemporal.ToArray();
                        // The running total and the Specified flag are updated after each
                        // withholding, so TotalImpuestosRetenidos always equals the sum of every
                        // concept withholding seen so far.
                        Cfd.Impuestos.TotalImpuestosRetenidos += retencion.Importe;
                        Cfd.Impuestos.TotalImpuestosRetenidosSpecified = true;
                    }
                }
            }
        }

        /// <summary>
        /// Agrega la parte de impuestos retenidos generales (del CFDI) asegurándose de acumular los impuestos con la clave del impuesto
        /// </summary>
        /// <param name="impuesto">Clave del impuesto a retener</param>
        /// <param name="importe">Importe del impuesto a retener</param>
        public void P06ImpuestosRetencionAgregar(string impuesto, decimal importe)
        {
            if (Cfd.Impuestos == null)
            {
                Cfd.Impuestos = new ComprobanteImpuestos();
            }

            var temporal = new List<ComprobanteImpuestosRetencion>();
            if (Cfd.Impuestos.Retenciones != null)
            {
                temporal.AddRange(Cfd.Impuestos.Retenciones);
            }

            // Each call appends a new line, even for a tax already present. Amounts are rounded to
            // NumeroDecimalesEnImpuestos, and the total grows by the rounded value.
            var impuestoRetencion = new ComprobanteImpuestosRetencion
            {
                Impuesto = impuesto,
                Importe = CGlobal.GetSafeDecimal(importe, NumeroDecimalesEnImpuestos)
            };

            temporal.Add(impuestoRetencion);

            Cfd.Impuestos.Retenciones = temporal.ToArray();

            Cfd.Impuestos.TotalImpuestosRetenidos += impuestoRetencion.Importe;
            Cfd.Impuestos.TotalImpuestosRetenidosSpecified = true;
        }

        public void P06ImpuestosRetencionAgregar(string impuesto, string importe)
        {
            P06ImpuestosRetencionAgregar(impuesto, CGlobal.GetSafeDecimal(importe));
        }

        /// <summary>
        /// Agrega la parte de impuestos trasladados generales (del CFDI) asegurándose de acumular los impuestos con la clave del impuesto
        /// </summary>
        /// <param name="impuesto">Clave del impuesto a trasladar</param>
        /// <param name="tipoFactor">Tipo de factor del traslado, entre los valores aceptados están: Tasa, Cuota, Exento. Se sugiere usar el catálogo c_TipoFactor</param>
        /// <param name="tasaOCuota">Tasa o cuota del impuesto, si tasaOCuota = 0 el TipoFactor es 'Exento'</param>
        /// <param name="importe">Importe del impuesto trasladado del tipo impuesto, si tasaOCuota = 0 el importe de ImpuestosTrasladado = 0</param>
        public void P06ImpuestosTrasladosAgregar(string impuesto, c_TipoFactor tipoFactor, decimal tasaOCuota, decimal importe)
        {
            if (Cfd.Impuestos == null)
            {
                Cfd.Impuestos = new ComprobanteImpuestos();
            }

            var temporal = new List<ComprobanteImpuestosTraslado>();
            if (Cfd.Impuestos.Traslados != null)
            {
                temporal.AddRange(Cfd.Impuestos.Traslados);
            }

            // Rate text uses InvariantCulture, so 0.16 is written as "0.16" whatever the thread
            // culture.
            var impuestoTraslado = new ComprobanteImpuestosTraslado
            {
                Impuesto = impuesto,
                TipoFactor = tipoFactor,
                TasaOCuota = tasaOCuota.ToString(CultureInfo.InvariantCulture),
                Importe = CGlobal.GetSafeDecimal(importe, NumeroDecimalesEnImpuestos)
            };

            temporal.Add(impuestoTraslado);

            Cfd.Impuestos.Traslados = temporal.ToArray();
            // The total is accumulated, so calling this together with
            // P06ImpuestosCrearResumenPorConceptos adds the same tax twice.
            Cfd.Impuestos.TotalImpuestosTrasladados += impuestoTraslado.Importe;
            Cfd.Impuestos.TotalImpuestosTrasladadosSpecified = true;
        }

        public void P06ImpuestosTrasladosAgregar(string impuesto, c_TipoFactor tipoFactor, string tasaOCuota, string importe)
        {
            P06ImpuestosTrasladosAgregar(impuesto, tipoFactor, CGlobal.GetSafeDecimal(tasaOCuota),
                CGlobal.GetSafeDecimal(importe));
        }

        /// <summary>
        /// Agrega la parte de impuestos trasladados generales (del CFDI) asegurándose de acumular los impuestos con la clave del impuesto
        /// </summary>
        /// <param name="impuesto">Clave del impuesto a trasladar</param>
        /// <param name="tipoFactor">Tipo de factor del traslado, entre los valores aceptados están: Tasa, Cuota, Exento. Se sugiere usar el catálogo c_TipoFactor</param>
        /// <param name="tasaOCuota">Tasa o cuota del impuesto, si tasaOCuota = 0 el TipoFactor es 'Exento'</param>
        /// <param name="importe">Importe del impuesto trasladado del tipo impuesto, si tasaOCuota = 0 el importe de ImpuestosTrasladado = 0</param>
        public void P06ImpuestosTrasladosAgregar(string impuesto, string tipoFactor, string tasaOCuota, string importe)
        {
            var comprobanteImpuestosTrasladosTipoFactor = CGlobal.GetSafeEnumParse<c_TipoFactor>(tipoFactor);
            P06ImpuestosTrasladosAgregar(impuesto, comprobanteImpuestosTrasladosTipoFactor, tasaOCuota, importe);
        }

        #endregion

        #region P07: Generación de cadena original

        /// <summary>
        /// Genera la cadena original del CFDI y registra el certificado y el certificado en Base64 en el comprobante
        /// </summary>
        /// <returns></returns>
        public string P07GenerarCadenaOriginal()
        {
            // The certificate number and body must be on the voucher before the chain is built,
            // because both are part of the original chain. The values come from P00Setup, so
            // P00Setup must run first.
            Cfd.NoCertificado = CsdSerie;
            Cfd.Certificado = CsdBase64;

            var cadenaOriginal = new CadenaOriginal();
            // A failure to build the chain throws, and CadenaOriginalCfd keeps any earlier value.
            if (!cadenaOriginal.GenerarCadenaV33(Cfd))
                throw new Exception(cadenaOriginal.MensajeError);

            CadenaOriginalCfd = cadenaOriginal.Cadena;
            return CadenaOriginalCfd;
        }

        #endregion

        #region P08: Generar sello digital

        /// <summary>
        /// Genera el sello digital del CFDI 3.3
        /// </summary>
        /// <returns></returns>
        public string P08GenerarSelloDigital()
        {
            // The chain is cached. If the voucher changes after P07 has run, P07 must be called
            // again, or the seal will cover the old chain.
            if (string.IsNullOrEmpty(CadenaOriginalCfd))
            {
                P07GenerarCadenaOriginal();
            }

            var selloDigital = new SelloDigital();
            // The seal is computed over the cached chain with the key and password stored by
            // P00Setup.
            if (!selloDigital.GenerarSelloDigitalSHA2(_keyFile, _passwordKey, CadenaOriginalCfd))
            {
                throw new Exception(selloDigital.MensajeError);
            }

            Cfd.Sello = selloDigital.Sello;
            return Cfd.Sello;
        }

        #endregion
        #region P09: Timbrar Documento

        /// <summary>
        /// Timbra el CFDI (Comprobante.cs) con el PAC configurado y devuelve la respuesta del timbrado
        /// </summary>
        /// <param name="validacionPrevia">Determina si se enviará a validar el esquema previamente</param>
        /// <param name="key"></param>
        /// <returns>RespuestaTimbrado</returns>
        public RespuestaTimbrado P09TimbrarDocumento(bool validacionPrevia, string key)
        {
            RespuestaTimbrado resultado = new RespuestaTimbrado();

            try
            {
                #region serializacion

                // The voucher is serialized once. The same bytes go to schema validation and to
                // the stamping call, so both see identical content.
                var cfdSerializado = Cfd.SerializeBytes("EFIIASYSTEMSSADECV");

                #endregion

                if (validacionPrevia)
                {
                    var validador = new ValidaEsquema();
                    // When the schema check fails, the document is never sent to a PAC. The
                    // failure comes back in the result instead of being thrown.
                    if (!validador.Validar(cfdSerializado, true, "3.3"))
                    {
                        resultado.OperacionExitosa = false;
                        resultado.MensajeError = validador.MensajeError;
                        return resultado;
                    }
                }

                var timbradoCfdi = new WsPacs();
                // Only the two PAC identifiers in this switch are handled. Any other value returns
                // an empty RespuestaTimbrado with nothing sent. A null _pac, meaning P00Setup was
                // never called, throws here.
                switch (_pac.ToUpper())
                {
                    case "EDICOM":
                        resultado = timbradoCfdi.TimbrarEdicom(_ambientePruebas, _usuarioPAC, _passPAC,
                            _rutaXML, _nombreXML, cfdSerializado, "CFDI");
                        break;

                    case "DIGIFACT":
                        resultado = timbradoCfdi.TimbrarDigifact(this.VersionCFDI, _ambientePruebas, _usuarioPAC, _passPAC,
                            _rutaXML, _nombreXML, cfdSerializado);
                        break;
                }
                return resultado;
            }
            catch (Exception ex)
            {
                // Every failure, including errors from the PAC service, reaches the caller as a
                // plain Exception carrying only the message built by EnvuelveException.
                throw new Exception(ex.EnvuelveException().Message);
            }
        }

        /// <summary>
        /// Valida opcionalmente el esquema del XML indicado y devuelve la respuesta de timbrado registrada
        /// </summary>
        /// <param name="rutaXml"></param>
        /// <param name="esPrueba"></param>
        /// <param name="validacionPrevia">Determina si se enviará a validar el esquema previamente</param>
        /// <param name="key"></param>
        /// <returns>RespuestaTimbrado</returns>
        public RespuestaTimbrado P09TimbrarDocumento(string rutaXml, bool esPrueba, bool validacionPrevia, string key)
        {
            try
            {
                // A missing file becomes an exception, which the catch below rewraps.
                if (!File.Exists(rutaXml))
                {
                    throw new Exception("El documento no existe en la ruta especificada: " + rutaXml);
                }

                var cfdSerializado = File.ReadAllBytes(rutaXml);

                if (validacionPrevia)
                {
                    var validador = new ValidaEsquema();
                    if (!validador.Validar(cfdSerializado, true, "3.3"))
                    {
                        var resultadoTimbrado = new RespuestaTimbrado
                        {
                            OperacionExitosa = false,
                            MensajeError = validador.MensajeError
                        };

                        // The result is kept only when validation fails. Otherwise the method
                        // returns whatever RespuestaTimbrado already held, which can be null if
                        // nothing was stored before.
                        RespuestaTimbrado = resultadoTimbrado;
                    }
                }
                // This overload does not contact any PAC. It only returns the stored result.
                return RespuestaTimbrado;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.EnvuelveException().Message);
            }
        }
        #endregion

        #endregion
    }
}
