// Stand-in for the stamping provider's (PAC) stamping, cancellation and status engine (this project's replacement; see README).
using System;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Xml;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;

namespace PacStandIn
{
    /// <summary>
    /// Timbra comprobantes sellados (revisa el sello contra el certificado del propio documento y
    /// agrega el TimbreFiscalDigital con sello propio), registra lo timbrado, cancela y consulta.
    /// </summary>
    public class MotorTimbrado
    {
        public const string NsTfd = "http://www.sat.gob.mx/TimbreFiscalDigital";
        private const string NsXsi = "http://www.w3.org/2001/XMLSchema-instance";
        private const string NsCfd3 = "http://www.sat.gob.mx/cfd/3";
        private const string NsCfd4 = "http://www.sat.gob.mx/cfd/4";
        private const string NsRetenciones = "http://www.sat.gob.mx/esquemas/retencionpago/1";

        private readonly ConfiguracionPac _configuracion;
        private readonly CadenasOriginales _cadenas;

        public CertificadoPac Certificado { get; private set; }
        public RegistroTimbres Registro { get; private set; }

        public MotorTimbrado(ConfiguracionPac configuracion)
        {
            _configuracion = configuracion;
            _cadenas = new CadenasOriginales(configuracion);
            Certificado = new CertificadoPac(configuracion.DirectorioDatos, configuracion.RfcProveedor, configuracion.ClaveCertificado);
            Registro = new RegistroTimbres(configuracion.DirectorioDatos);
        }

        public void ValidarCuenta(string usuario, string clave)
        {
            string esperada;
            if (usuario == null || !_configuracion.Cuentas.TryGetValue(usuario, out esperada) || esperada != clave)
                throw new FallaPac("300", "Usuario o contraseña del servicio inválidos");
        }

        #region Timbrado

        /// <summary>
        /// Datos de cada tipo de documento aceptado.
        /// </summary>
        private class TipoComprobante
        {
            public string Version;
            public string Hoja;
            public string Recurso;
            public string Algoritmo;
            public string AtrSello, AtrNoCertificado, AtrCertificado, AtrFecha, AtrTotal;
            public string RutaRfcEmisor, RutaRfcReceptor, RutaTotal;
            public bool EsRetencion;
        }

        private static TipoComprobante Identificar(XmlDocument documento)
        {
            XmlElement raiz = documento.DocumentElement;
            if (raiz.NamespaceURI == NsCfd4 && raiz.LocalName == "Comprobante" && raiz.GetAttribute("Version") == "4.0")
                return Cfdi("4.0", "cadenaoriginal_4_0", "cadenaoriginal_4_0");
            if (raiz.NamespaceURI == NsCfd3 && raiz.LocalName == "Comprobante" && raiz.GetAttribute("Version") == "3.3")
                return Cfdi("3.3", "cadenaoriginal_3_3", "cadenaoriginal_3_3");
            if (raiz.NamespaceURI == NsCfd3 && raiz.LocalName == "Comprobante" && raiz.GetAttribute("version") == "3.2")
                return new TipoComprobante
                {
                    Version = "3.2", Hoja = "cadenaoriginal_3_2", Recurso = "cadenaoriginal32Compiled", Algoritmo = "SHA1withRSA",
                    AtrSello = "sello", AtrNoCertificado = "noCertificado", AtrCertificado = "certificado", AtrFecha = "fecha",
                    RutaRfcEmisor = "Emisor/@rfc", RutaRfcReceptor = "Receptor/@rfc", RutaTotal = "@total"
                };
            if (raiz.NamespaceURI == NsRetenciones && raiz.LocalName == "Retenciones" && raiz.GetAttribute("Version") == "1.0")
                return new TipoComprobante
                {
                    Version = "RET1.0", Hoja = "retenciones", Recurso = "retencionesCompiled", Algoritmo = "SHA1withRSA",
                    AtrSello = "Sello", AtrNoCertificado = "NumCert", AtrCertificado = "Cert", AtrFecha = "FechaExp",
                    RutaRfcEmisor = "Emisor/@RFCEmisor", RutaRfcReceptor = "Receptor/*/@RFCRecep", RutaTotal = "Totales/@montoTotOperacion",
                    EsRetencion = true
                };
            throw new FallaPac("301", "El documento no es un CFDI 3.2, 3.3, 4.0 ni Retenciones 1.0");
        }

        private static TipoComprobante Cfdi(string version, string hoja, string recurso)
        {
            return new TipoComprobante
            {
                Version = version, Hoja = hoja, Recurso = recurso, Algoritmo = "SHA256withRSA",
                AtrSello = "Sello", AtrNoCertificado = "NoCertificado", AtrCertificado = "Certificado", AtrFecha = "Fecha",
                RutaRfcEmisor = "Emisor/@Rfc", RutaRfcReceptor = "Receptor/@Rfc", RutaTotal = "@Total"
            };
        }

        /// <summary>
        /// Timbra el XML recibido. versionesAceptadas: "3.2", "3.3", "4.0", "RET1.0" separadas por coma.
        /// tfd10: agrega un TimbreFiscalDigital 1.0 (para CFDI 3.2); si no, 1.1.
        /// Devuelve el XML timbrado en UTF-8.
        /// </summary>
        public byte[] Timbrar(byte[] xml, string versionesAceptadas, bool prueba, bool tfd10)
        {
            var documento = new XmlDocument();
            documento.PreserveWhitespace = true;
            try
            {
                using (var ms = new MemoryStream(xml))
                    documento.Load(ms);
            }
            catch (Exception ex)
            {
                throw new FallaPac("301", "XML mal formado: " + ex.Message);
            }

            TipoComprobante tipo = Identificar(documento);
            if (Array.IndexOf(versionesAceptadas.Split(','), tipo.Version) < 0)
                throw new FallaPac("301", "Este método no timbra documentos de versión " + tipo.Version);

            XmlElement raiz = documento.DocumentElement;
            var ns = new XmlNamespaceManager(documento.NameTable);
            ns.AddNamespace("d", raiz.NamespaceURI);
            ns.AddNamespace("tfd", NsTfd);
            if (raiz.SelectSingleNode("d:Complemento/tfd:TimbreFiscalDigital", ns) != null)
                throw new FallaPac("307", "El comprobante contiene un timbre previo");

            // Certificado del emisor: el del propio documento, y su número debe coincidir.
            string sello = raiz.GetAttribute(tipo.AtrSello);
            string noCertificado = raiz.GetAttribute(tipo.AtrNoCertificado);
            X509Certificate certificadoEmisor;
            try
            {
                certificadoEmisor = new X509CertificateParser().ReadCertificate(Convert.FromBase64String(raiz.GetAttribute(tipo.AtrCertificado)));
            }
            catch (Exception)
            {
                certificadoEmisor = null;
            }
            if (certificadoEmisor == null)
                throw new FallaPac("302", "El certificado del comprobante no es válido");
            // The emitter's certificate is checked only against its stated number, and below that
            // only the seal and the age of the issue date are checked. No schema validation is
            // done, and nothing checks that the certificate is a SAT-issued CSD valid at the issue
            // date, which SAT requires of a stamping provider.
            if (CertificadoPac.NumeroCertificado(certificadoEmisor) != noCertificado)
                throw new FallaPac("303", "El número de certificado no corresponde al certificado del comprobante");

            string cadena = _cadenas.Generar(documento, tipo.Hoja, tipo.Recurso);
            if (!VerificarSello(certificadoEmisor, tipo.Algoritmo, cadena, sello))
                throw new FallaPac("302", "Sello mal formado o inválido: no corresponde a la cadena original del comprobante");

            DateTime fechaEmision;
            if (!DateTime.TryParse(raiz.GetAttribute(tipo.AtrFecha), CultureInfo.InvariantCulture, DateTimeStyles.None, out fechaEmision))
                throw new FallaPac("401", "Fecha del comprobante inválida");
            DateTime ahora = DateTime.Now;
            // The allowed age comes from HorasVigenciaFecha in the configuration rather than from
            // SAT's fixed 72 hours. With a setting of 72, a Fecha 73 hours before DateTime.Now is
            // rejected with 401.
            if (fechaEmision < ahora.AddHours(-_configuracion.HorasVigenciaFecha))
                throw new FallaPac("401", "Fecha y hora de generación fuera de rango: más de " + _configuracion.HorasVigenciaFecha + " horas antes del timbrado");

            string uuid = Guid.NewGuid().ToString().ToUpperInvariant();
            string fechaTimbrado = ahora.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
            XmlElement tfd = tfd10
                ? CrearTimbre10(documento, uuid, fechaTimbrado, sello)
                : CrearTimbre11(documento, uuid, fechaTimbrado, sello);

            XmlElement complemento = raiz.SelectSingleNode("d:Complemento", ns) as XmlElement;
            if (complemento == null)
            {
                complemento = documento.CreateElement(raiz.Prefix, "Complemento", raiz.NamespaceURI);
                XmlNode addenda = raiz.SelectSingleNode("d:Addenda", ns);
                if (addenda != null)
                    raiz.InsertBefore(complemento, addenda);
                else
                    raiz.AppendChild(complemento);
            }
            complemento.AppendChild(tfd);

            byte[] timbrado;
            using (var ms = new MemoryStream())
            {
                using (var escritor = XmlWriter.Create(ms, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
                    documento.Save(escritor);
                timbrado = ms.ToArray();
            }

            decimal total;
            XmlNode nodoTotal = raiz.SelectSingleNode(Calificar(tipo.RutaTotal), ns);
            decimal.TryParse(nodoTotal == null ? "0" : nodoTotal.Value, NumberStyles.Number, CultureInfo.InvariantCulture, out total);
            XmlNode rfcEmisor = raiz.SelectSingleNode(Calificar(tipo.RutaRfcEmisor), ns);
            XmlNode rfcReceptor = raiz.SelectSingleNode(Calificar(tipo.RutaRfcReceptor), ns);
            Registro.Agregar(new Timbre
            {
                Uuid = uuid,
                RfcEmisor = rfcEmisor == null ? string.Empty : rfcEmisor.Value,
                RfcReceptor = rfcReceptor == null ? string.Empty : rfcReceptor.Value,
                Total = total,
                Prueba = prueba,
                FechaTimbrado = fechaTimbrado,
                Estatus = RegistroTimbres.Vigente
            }, timbrado);
            return timbrado;
        }

        /// <summary>
        /// "Emisor/@Rfc" → "d:Emisor/@Rfc" (los elementos van en el espacio de nombres del documento).
        /// </summary>
        private static string Calificar(string ruta)
        {
            var partes = ruta.Split('/');
            for (int i = 0; i < partes.Length; i++)
                if (!partes[i].StartsWith("@") && partes[i] != "*")
                    partes[i] = "d:" + partes[i];
            return string.Join("/", partes);
        }

        private static bool VerificarSello(X509Certificate certificado, string algoritmo, string cadena, string sello)
        {
            try
            {
                ISigner verificador = SignerUtilities.GetSigner(algoritmo);
                verificador.Init(false, certificado.GetPublicKey());
                byte[] datos = Encoding.UTF8.GetBytes(cadena);
                verificador.BlockUpdate(datos, 0, datos.Length);
                return verificador.VerifySignature(Convert.FromBase64String(sello));
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Cadena original del TimbreFiscalDigital 1.1: ||Version|UUID|FechaTimbrado|RfcProvCertif|SelloCFD|NoCertificadoSAT||
        /// </summary>
        private XmlElement CrearTimbre11(XmlDocument documento, string uuid, string fechaTimbrado, string selloCfd)
        {
            string cadena = "||1.1|" + uuid + "|" + fechaTimbrado + "|" + _configuracion.RfcProveedor + "|" + selloCfd + "|" + Certificado.NoCertificado + "||";
            XmlElement tfd = CrearElementoTimbre(documento);
            XmlAttribute ubicacion = documento.CreateAttribute("xsi", "schemaLocation", NsXsi);
            ubicacion.Value = NsTfd + " http://www.sat.gob.mx/sitio_internet/cfd/TimbreFiscalDigital/TimbreFiscalDigitalv11.xsd";
            tfd.Attributes.Append(ubicacion);
            tfd.SetAttribute("Version", "1.1");
            tfd.SetAttribute("UUID", uuid);
            tfd.SetAttribute("FechaTimbrado", fechaTimbrado);
            tfd.SetAttribute("RfcProvCertif", _configuracion.RfcProveedor);
            tfd.SetAttribute("SelloCFD", selloCfd);
            tfd.SetAttribute("NoCertificadoSAT", Certificado.NoCertificado);
            tfd.SetAttribute("SelloSAT", Certificado.Sellar(cadena, "SHA256withRSA"));
            return tfd;
        }

        /// <summary>
        /// tfd:TimbreFiscalDigital con sus declaraciones de espacio de nombres al principio.
        /// </summary>
        private static XmlElement CrearElementoTimbre(XmlDocument documento)
        {
            XmlElement tfd = documento.CreateElement("tfd", "TimbreFiscalDigital", NsTfd);
            XmlAttribute declaracion = documento.CreateAttribute("xmlns", "tfd", "http://www.w3.org/2000/xmlns/");
            declaracion.Value = NsTfd;
            tfd.Attributes.Append(declaracion);
            declaracion = documento.CreateAttribute("xmlns", "xsi", "http://www.w3.org/2000/xmlns/");
            declaracion.Value = NsXsi;
            tfd.Attributes.Append(declaracion);
            return tfd;
        }

        /// <summary>
        /// Cadena original del TimbreFiscalDigital 1.0: ||version|UUID|FechaTimbrado|selloCFD|noCertificadoSAT||
        /// </summary>
        private XmlElement CrearTimbre10(XmlDocument documento, string uuid, string fechaTimbrado, string selloCfd)
        {
            string cadena = "||1.0|" + uuid + "|" + fechaTimbrado + "|" + selloCfd + "|" + Certificado.NoCertificado + "||";
            XmlElement tfd = CrearElementoTimbre(documento);
            XmlAttribute ubicacion = documento.CreateAttribute("xsi", "schemaLocation", NsXsi);
            ubicacion.Value = NsTfd + " http://www.sat.gob.mx/sitio_internet/cfd/TimbreFiscalDigital/TimbreFiscalDigital.xsd";
            tfd.Attributes.Append(ubicacion);
            tfd.SetAttribute("version", "1.0");
            tfd.SetAttribute("UUID", uuid);
            tfd.SetAttribute("FechaTimbrado", fechaTimbrado);
            tfd.SetAttribute("selloCFD", selloCfd);
            tfd.SetAttribute("noCertificadoSAT", Certificado.NoCertificado);
            tfd.SetAttribute("selloSAT", Certificado.Sellar(cadena, "SHA1withRSA"));
            return tfd;
        }

        #endregion

        #region Zip

        /// <summary>
        /// Primera entrada de un zip.
        /// </summary>
        public static byte[] Descomprimir(byte[] zip)
        {
            try
            {
                using (var archivo = new ZipArchive(new MemoryStream(zip), ZipArchiveMode.Read))
                {
                    if (archivo.Entries.Count == 0)
                        throw new FallaPac("301", "El archivo comprimido está vacío");
                    using (var entrada = archivo.Entries[0].Open())
                    using (var ms = new MemoryStream())
                    {
                        entrada.CopyTo(ms);
                        return ms.ToArray();
                    }
                }
            }
            catch (InvalidDataException ex)
            {
                throw new FallaPac("301", "El archivo recibido no es un zip: " + ex.Message);
            }
        }

        public static byte[] Comprimir(byte[] contenido, string nombre)
        {
            using (var ms = new MemoryStream())
            {
                using (var archivo = new ZipArchive(ms, ZipArchiveMode.Create, true))
                using (var entrada = archivo.CreateEntry(nombre).Open())
                    entrada.Write(contenido, 0, contenido.Length);
                return ms.ToArray();
            }
        }

        #endregion

        #region Cancelación y estatus

        /// <summary>
        /// Revisa el PKCS#12 de cancelación (llave de uso): se abre con su contraseña y su
        /// certificado es del RFC emisor.
        /// </summary>
        public void ValidarLlaveUso(byte[] pfx, string clave, string rfcEmisor)
        {
            X509Certificate certificado = null;
            try
            {
                var almacen = new Pkcs12StoreBuilder().Build();
                almacen.Load(new MemoryStream(pfx), (clave ?? string.Empty).ToCharArray());
                foreach (string alias in almacen.Aliases)
                {
                    if (almacen.IsKeyEntry(alias))
                    {
                        certificado = almacen.GetCertificate(alias).Certificate;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                throw new FallaPac("210", "No se pudo abrir la llave de cancelación con la contraseña dada: " + ex.Message);
            }
            if (certificado == null)
                throw new FallaPac("210", "La llave de cancelación no contiene llave privada");
            if (string.IsNullOrEmpty(rfcEmisor) || !certificado.SubjectDN.ToString().ToUpperInvariant().Contains(rfcEmisor.Trim().ToUpperInvariant()))
                throw new FallaPac("203", "El certificado de cancelación no corresponde al emisor " + rfcEmisor);
        }

        /// <summary>
        /// Busca un UUID timbrado por este servicio y revisa que sea del emisor (y del receptor y
        /// total cuando se dan).
        /// </summary>
        public Timbre BuscarTimbre(string uuid, string rfcEmisor, string rfcReceptor, double? total)
        {
            Timbre timbre = Registro.Buscar(uuid);
            if (timbre == null)
                throw new FallaPac("205", "UUID no existe: " + uuid);
            if (rfcEmisor != null && !string.Equals(timbre.RfcEmisor, rfcEmisor.Trim(), StringComparison.OrdinalIgnoreCase))
                throw new FallaPac("203", "UUID no corresponde al emisor " + rfcEmisor);
            if (rfcReceptor != null && !string.Equals(timbre.RfcReceptor, rfcReceptor.Trim(), StringComparison.OrdinalIgnoreCase))
                throw new FallaPac("207", "UUID no corresponde al receptor " + rfcReceptor);
            if (total.HasValue && Math.Abs((double)timbre.Total - total.Value) > 0.005)
                throw new FallaPac("207", "El total no corresponde al UUID " + uuid);
            return timbre;
        }

        /// <summary>
        /// Cancela un UUID. motivo null: método sin motivo; si no, 01 a 04, y 01 con folio de
        /// sustitución timbrado por este servicio.
        /// </summary>
        public void Cancelar(Timbre timbre, string motivo, string sustitucion)
        {
            if (motivo != null)
            {
                if (motivo != "01" && motivo != "02" && motivo != "03" && motivo != "04")
                    throw new FallaPac("208", "Motivo de cancelación inválido: " + motivo);
                if (motivo == "01")
                {
                    if (string.IsNullOrEmpty(sustitucion) || Registro.Buscar(sustitucion) == null)
                        throw new FallaPac("209", "El motivo 01 requiere el UUID de un CFDI que lo sustituya y que esté timbrado");
                    if (string.Equals(sustitucion.Trim(), timbre.Uuid, StringComparison.OrdinalIgnoreCase))
                        throw new FallaPac("209", "Un CFDI no se puede sustituir a sí mismo");
                }
            }
            // The cancellation takes effect at once in the local register, and only UUIDs found
            // there can reach it. SAT's cancellation process can instead leave a CFDI pending
            // until the receiver accepts.
            if (!Registro.Cancelar(timbre, motivo, motivo == "01" ? sustitucion : null))
                throw new FallaPac("202", "UUID previamente cancelado: " + timbre.Uuid);
        }

        #endregion
    }
}
