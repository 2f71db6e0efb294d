// Stand-in for the stamping provider's (PAC) SOAP services CFDiService, DigiFact, WsTimbrado and
// WsTimbradoRetencion (this project's replacement; see README). An HttpListener on 127.0.0.1.
using System;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;

namespace PacStandIn
{
    /// <summary>
    /// Servidor SOAP 1.1 (document/literal) en 127.0.0.1:Puerto. Atiende las operaciones que hacen
    /// los clientes de QuasaRo; un rechazo se contesta como soap:Fault con el mensaje del servicio.
    /// </summary>
    public class ServidorPac : IDisposable
    {
        private const string NsSoap = "http://schemas.xmlsoap.org/soap/envelope/";
        private const string NsCfdiWs = "http://cfdiws.sedeb2b.com/";
        private const string NsTempuri = "http://tempuri.org/";

        private readonly HttpListener _escucha = new HttpListener();
        private Thread _hilo;
        private volatile bool _activo;

        public ConfiguracionPac Configuracion { get; private set; }
        public MotorTimbrado Motor { get; private set; }

        /// <summary>
        /// Dirección base, p. ej. http://127.0.0.1:8181/
        /// </summary>
        public string Direccion
        {
            get { return "http://127.0.0.1:" + Configuracion.Puerto.ToString(CultureInfo.InvariantCulture) + "/"; }
        }

        public ServidorPac(ConfiguracionPac configuracion)
        {
            Configuracion = configuracion;
            Motor = new MotorTimbrado(configuracion);
        }

        public void Iniciar()
        {
            _escucha.Prefixes.Add(Direccion);
            _escucha.Start();
            _activo = true;
            _hilo = new Thread(Escuchar) { IsBackground = true, Name = "PacStandIn" };
            _hilo.Start();
        }

        public void Detener()
        {
            _activo = false;
            if (_escucha.IsListening)
                _escucha.Stop();
            _escucha.Close();
        }

        public void Dispose()
        {
            Detener();
        }

        private void Escuchar()
        {
            while (_activo)
            {
                HttpListenerContext contexto;
                try
                {
                    contexto = _escucha.GetContext();
                }
                catch (Exception)
                {
                    if (!_activo)
                        return;
                    continue;
                }
                ThreadPool.QueueUserWorkItem(_ => Atender(contexto));
            }
        }

        private void Atender(HttpListenerContext contexto)
        {
            int estado = 200;
            string respuesta;
            try
            {
                var sobre = new XmlDocument();
                using (var lector = contexto.Request.InputStream)
                    sobre.Load(lector);
                var ns = new XmlNamespaceManager(sobre.NameTable);
                ns.AddNamespace("soap", NsSoap);
                XmlElement operacion = null;
                XmlNode cuerpo = sobre.SelectSingleNode("/soap:Envelope/soap:Body", ns);
                if (cuerpo != null)
                    foreach (XmlNode hijo in cuerpo.ChildNodes)
                        if (hijo is XmlElement)
                        {
                            operacion = (XmlElement)hijo;
                            break;
                        }
                if (operacion == null)
                    throw new FallaPac("301", "La solicitud no es un sobre SOAP 1.1");
                respuesta = Sobre(Ejecutar(operacion));
            }
            catch (Exception ex)
            {
                estado = 500;
                respuesta = Falla(ex is FallaPac || ex is XmlException ? ex.Message : "Error interno del servicio: " + ex.Message);
            }

            try
            {
                byte[] datos = new UTF8Encoding(false).GetBytes(respuesta);
                contexto.Response.StatusCode = estado;
                contexto.Response.ContentType = "text/xml; charset=utf-8";
                contexto.Response.ContentLength64 = datos.Length;
                contexto.Response.OutputStream.Write(datos, 0, datos.Length);
                contexto.Response.OutputStream.Close();
            }
            catch (Exception)
            {
                // El cliente cerró la conexión.
            }
        }

        #region Operaciones

        /// <summary>
        /// Ejecuta la operación y devuelve el elemento de respuesta (sin el sobre).
        /// </summary>
        private string Ejecutar(XmlElement op)
        {
            MotorTimbrado motor = Motor;
            switch (op.NamespaceURI + op.LocalName)
            {
                // CFDiService
                case NsCfdiWs + "getCfdi":
                case NsCfdiWs + "getCfdiTest":
                case NsCfdiWs + "getCfdiRetenciones":
                case NsCfdiWs + "getCfdiRetencionesTest":
                    {
                        motor.ValidarCuenta(Texto(op, "user"), Texto(op, "password"));
                        bool retenciones = op.LocalName.StartsWith("getCfdiRetenciones");
                        byte[] xml = MotorTimbrado.Descomprimir(Bytes(op, "file"));
                        byte[] timbrado = motor.Timbrar(xml, retenciones ? "RET1.0" : "3.3,4.0", op.LocalName.EndsWith("Test"), false);
                        string nombre = NombreEntrada(Bytes(op, "file"));
                        return Resultado(op, "Return", Base64(MotorTimbrado.Comprimir(timbrado, nombre)));
                    }
                case NsCfdiWs + "cancelaCFDi":
                    {
                        motor.ValidarCuenta(Texto(op, "user"), Texto(op, "password"));
                        string rfcEmisor = Texto(op, "rfcE");
                        motor.ValidarLlaveUso(Bytes(op, "pfx"), Texto(op, "pfxPassword"), rfcEmisor);
                        var cancelados = new StringBuilder();
                        FallaPac primerError = null;
                        foreach (XmlElement uuid in Hijos(op, "uuid"))
                        {
                            try
                            {
                                motor.Cancelar(motor.BuscarTimbre(uuid.InnerText, rfcEmisor, null, null), null, null);
                                cancelados.Append(Elemento(op.NamespaceURI, "uuids", uuid.InnerText.Trim()));
                            }
                            catch (FallaPac ex)
                            {
                                if (primerError == null)
                                    primerError = ex;
                            }
                        }
                        if (cancelados.Length == 0)
                            throw primerError ?? new FallaPac("205", "No se recibió ningún UUID");
                        return ResultadoXml(op, "Return", cancelados.ToString());
                    }
                case NsCfdiWs + "cancelCFDiAsync":
                    {
                        motor.ValidarCuenta(Texto(op, "user"), Texto(op, "password"));
                        motor.ValidarLlaveUso(Bytes(op, "pfx"), Texto(op, "pfxPassword"), Texto(op, "rfcE"));
                        Timbre timbre = motor.BuscarTimbre(Texto(op, "uuid"), Texto(op, "rfcE"), Texto(op, "rfcR"), Numero(op, "total"));
                        motor.Cancelar(timbre, Texto(op, "motivo") ?? string.Empty, Texto(op, "sustitucion"));
                        return ResultadoXml(op, "Return", string.Empty);
                    }
                case NsCfdiWs + "getCFDiStatus":
                    {
                        motor.ValidarCuenta(Texto(op, "user"), Texto(op, "password"));
                        Timbre timbre = motor.BuscarTimbre(Texto(op, "uuid"), Texto(op, "rfcE"), Texto(op, "rfcR"), Numero(op, "total"));
                        return ResultadoXml(op, "Return", Elemento(op.NamespaceURI, "status", timbre.Estatus));
                    }

                // DigiFact (producción y pruebas)
                case NsTempuri + "TimbraCFDIV33":
                case NsTempuri + "TimbraCFDIV40":
                    {
                        XmlElement solicitud = Hijo(op, "request");
                        var resultado = new StringBuilder();
                        try
                        {
                            motor.ValidarCuenta(Texto(solicitud, "Usuario"), Texto(solicitud, "Password"));
                            byte[] xml = Encoding.UTF8.GetBytes(Texto(solicitud, "XML") ?? string.Empty);
                            byte[] timbrado = motor.Timbrar(xml, op.LocalName == "TimbraCFDIV33" ? "3.3" : "4.0", false, false);
                            resultado.Append(Elemento(NsTempuri, "TimbreCorrecto", "true"));
                            resultado.Append(Elemento(NsTempuri, "XML", new UTF8Encoding(false).GetString(timbrado)));
                        }
                        catch (FallaPac ex)
                        {
                            resultado.Append(Elemento(NsTempuri, "TimbreCorrecto", "false"));
                            resultado.Append(Elemento(NsTempuri, "CodigoError", ex.Codigo));
                            resultado.Append(Elemento(NsTempuri, "Error", ex.Descripcion));
                        }
                        return ResultadoXml(op, "Result", resultado.ToString());
                    }
                case NsTempuri + "CancelaTFDV33":
                    {
                        XmlElement solicitud = Hijo(op, "request");
                        var resultado = new StringBuilder();
                        try
                        {
                            // El proveedor guarda el CSD del cliente: no se recibe llave.
                            motor.ValidarCuenta(Texto(solicitud, "Usuario"), Texto(solicitud, "Contrasena"));
                            Timbre timbre = motor.BuscarTimbre(Texto(solicitud, "UUID"), null, null, null);
                            motor.Cancelar(timbre, Texto(solicitud, "MotivoCancelacion") ?? string.Empty, Texto(solicitud, "FolioSustitucion"));
                            resultado.Append(Elemento(NsTempuri, "CancelacionCorrecta", "true"));
                        }
                        catch (FallaPac ex)
                        {
                            resultado.Append(Elemento(NsTempuri, "CancelacionCorrecta", "false"));
                            resultado.Append(Elemento(NsTempuri, "CodigoError", ex.Codigo));
                            resultado.Append(Elemento(NsTempuri, "ErrorCancelacion", ex.Descripcion));
                        }
                        return ResultadoXml(op, "Result", resultado.ToString());
                    }

                // WsTimbrado
                case NsTempuri + "Timbrar32":
                    {
                        var resultado = new StringBuilder();
                        try
                        {
                            byte[] timbrado = motor.Timbrar(Bytes(op, "xmlBytes"), "3.2", Texto(op, "esPrueba") == "true", true);
                            resultado.Append(Elemento(NsTempuri, "OperacionExitosa", "true"));
                            resultado.Append(Elemento(NsTempuri, "XmlFile", Base64(timbrado)));
                        }
                        catch (FallaPac ex)
                        {
                            resultado.Append(Elemento(NsTempuri, "OperacionExitosa", "false"));
                            resultado.Append(Elemento(NsTempuri, "MensajeError", ex.Message));
                        }
                        return ResultadoXml(op, "Result", resultado.ToString());
                    }
                case NsTempuri + "CancelarCfdi32":
                case NsTempuri + "CancelarCfdi33":
                    {
                        var resultado = new StringBuilder();
                        try
                        {
                            string rfcEmisor = Texto(op, "rfcEmisor");
                            motor.ValidarLlaveUso(Bytes(op, "llaveUso"), Texto(op, "password"), rfcEmisor);
                            motor.Cancelar(motor.BuscarTimbre(Texto(op, "uuid"), rfcEmisor, null, null), null, null);
                            resultado.Append(Elemento(NsTempuri, "OperacionExitosa", "true"));
                        }
                        catch (FallaPac ex)
                        {
                            resultado.Append(Elemento(NsTempuri, "OperacionExitosa", "false"));
                            resultado.Append(Elemento(NsTempuri, "MensajeError", ex.Message));
                        }
                        return ResultadoXml(op, "Result", resultado.ToString());
                    }

                // WsTimbradoRetencion
                case NsTempuri + "Timbrar":
                    {
                        byte[] timbrado = motor.Timbrar(Bytes(op, "xmlBytes"), "RET1.0", Texto(op, "modoPrueba") == "true", false);
                        return Resultado(op, "Result", Base64(timbrado));
                    }
                case NsTempuri + "CancelarRetencion":
                    {
                        string rfcEmisor = Texto(op, "rfcEmisor");
                        motor.ValidarLlaveUso(Bytes(op, "pfx"), Texto(op, "password"), rfcEmisor);
                        Timbre timbre = motor.BuscarTimbre(Texto(op, "uuid"), rfcEmisor, null, null);
                        motor.Cancelar(timbre, null, null);
                        string acuse = "<Acuse Fecha=\"" + DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture)
                            + "\" RfcEmisor=\"" + Escapar(rfcEmisor) + "\"><Folios><UUID>" + Escapar(timbre.Uuid) + "</UUID><EstatusUUID>201</EstatusUUID></Folios></Acuse>";
                        return ResultadoXml(op, "Result", Elemento(NsTempuri, "Uuid", timbre.Uuid) + Elemento(NsTempuri, "Acuse", acuse));
                    }
            }
            throw new FallaPac("301", "Operación desconocida: {" + op.NamespaceURI + "}" + op.LocalName);
        }

        #endregion

        #region Lectura y escritura SOAP

        private static XmlElement Hijo(XmlElement padre, string nombre)
        {
            if (padre == null)
                return null;
            foreach (XmlNode hijo in padre.ChildNodes)
                if (hijo is XmlElement && hijo.LocalName == nombre)
                    return (XmlElement)hijo;
            return null;
        }

        private static System.Collections.Generic.List<XmlElement> Hijos(XmlElement padre, string nombre)
        {
            var lista = new System.Collections.Generic.List<XmlElement>();
            foreach (XmlNode hijo in padre.ChildNodes)
                if (hijo is XmlElement && hijo.LocalName == nombre)
                    lista.Add((XmlElement)hijo);
            return lista;
        }

        /// <summary>
        /// Texto de un parámetro; null si no vino o vino con xsi:nil.
        /// </summary>
        private static string Texto(XmlElement padre, string nombre)
        {
            XmlElement elemento = Hijo(padre, nombre);
            if (elemento == null || elemento.GetAttribute("nil", "http://www.w3.org/2001/XMLSchema-instance") == "true")
                return null;
            return elemento.InnerText;
        }

        private static byte[] Bytes(XmlElement padre, string nombre)
        {
            string texto = Texto(padre, nombre);
            if (string.IsNullOrEmpty(texto))
                throw new FallaPac("301", "Falta el parámetro " + nombre);
            try
            {
                return Convert.FromBase64String(texto);
            }
            catch (FormatException)
            {
                throw new FallaPac("301", "El parámetro " + nombre + " no está en Base64");
            }
        }

        private static double? Numero(XmlElement padre, string nombre)
        {
            string texto = Texto(padre, nombre);
            double valor;
            if (texto == null || !double.TryParse(texto, NumberStyles.Float, CultureInfo.InvariantCulture, out valor))
                return null;
            return valor;
        }

        private static string NombreEntrada(byte[] zip)
        {
            using (var archivo = new System.IO.Compression.ZipArchive(new MemoryStream(zip), System.IO.Compression.ZipArchiveMode.Read))
                return archivo.Entries.Count > 0 ? archivo.Entries[0].FullName : "cfdi.xml";
        }

        private static string Base64(byte[] datos)
        {
            return Convert.ToBase64String(datos);
        }

        private static string Escapar(string texto)
        {
            var sb = new StringBuilder();
            using (var escritor = XmlWriter.Create(sb, new XmlWriterSettings { ConformanceLevel = ConformanceLevel.Fragment }))
                escritor.WriteString(texto ?? string.Empty);
            return sb.ToString();
        }

        private static string Elemento(string ns, string nombre, string texto)
        {
            return "<" + nombre + " xmlns=\"" + ns + "\">" + Escapar(texto) + "</" + nombre + ">";
        }

        /// <summary>
        /// Respuesta envuelta: &lt;opResponse&gt;&lt;opReturn|opResult&gt;texto&lt;/..&gt;&lt;/opResponse&gt;
        /// </summary>
        private static string Resultado(XmlElement op, string sufijo, string texto)
        {
            return ResultadoXml(op, sufijo, Escapar(texto));
        }

        private static string ResultadoXml(XmlElement op, string sufijo, string contenido)
        {
            return "<" + op.LocalName + "Response xmlns=\"" + op.NamespaceURI + "\"><" + op.LocalName + sufijo + ">" + contenido
                + "</" + op.LocalName + sufijo + "></" + op.LocalName + "Response>";
        }

        private static string Sobre(string cuerpo)
        {
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"" + NsSoap + "\"><soap:Body>" + cuerpo + "</soap:Body></soap:Envelope>";
        }

        private static string Falla(string mensaje)
        {
            return Sobre("<soap:Fault><faultcode>soap:Server</faultcode><faultstring>" + Escapar(mensaje) + "</faultstring></soap:Fault>");
        }

        #endregion
    }
}
