/*
 * Drives the QuasaRo facades through stamping, cancellation and status checks against the PAC
 * service held by the shared ServicioPacFixture, which also supplies the certificate, key, key
 * password, PAC credentials and output folder. FacturaSellada builds and seals a one-concept 4.0
 * invoice. Timbrar stamps that invoice and reads its UUID back from the written XML. The
 * cancellation tests then pass that UUID to FachadaCancelacion or FachadaCancelacionMasiva. xUnit
 * gives the whole class one fixture instance, so every test writes into the same folder, and each
 * test uses its own XML file name so that outputs do not overwrite one another.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Security;
using QuasaRo.Utilerias.Lector;
using QuasaRo.Utilerias.SelloDigital;
using QuasaRo.WebServices.TimbradoCfdi;
using Xunit;
using static QuasaRo.WebServices.TimbradoCfdi.WsPacs;

namespace QuasaRo.PAC.Tests
{
    /// <summary>
    /// Timbrado, cancelación y estatus a través de las fachadas de QuasaRo, contra el sustituto del
    /// PAC en 127.0.0.1.
    /// </summary>
    public class TimbradoCancelacionTests : IClassFixture<ServicioPacFixture>
    {
        /// <summary>
        /// Namespace URI of the stamp node; GetElementsByTagName with a local name and a namespace
        /// finds the node whatever prefix the XML uses.
        /// </summary>
        private const string NsTfd = "http://www.sat.gob.mx/TimbreFiscalDigital";
        /// <summary>
        /// Shared fixture; its folder, certificate and service state persist across all tests in
        /// the class.
        /// </summary>
        private readonly ServicioPacFixture _pac;

        /// <summary>
        /// xUnit injects the single class-level fixture instance here.
        /// </summary>
        public TimbradoCancelacionTests(ServicioPacFixture pac)
        {
            _pac = pac;
        }

        /// <summary>
        /// Factura 4.0 sellada como la arma prFacV40 (un concepto con IVA 16 %), lista para P10.
        /// </summary>
        private FachadaCfdv40 FacturaSellada(string nombreXml, string pac)
        {
            // The numbered calls run in the facade's step order: setup, general data, issuer,
            // receiver, concepts with their taxes, tax summary, then seal. Sealing comes last so
            // that the seal covers every value set before it.
            var fac = new FachadaCfdv40();
            // The folder gets a trailing separator; the tests later find the written file with
            // Path.Combine(_pac.Carpeta, nombreXml).
            fac.P00Setup(2, 2, 2, 2, _pac.Cer, _pac.Key, ServicioPacFixture.ClaveLlave, pac, true,
                ServicioPacFixture.UsuarioPac, ServicioPacFixture.ClavePac, _pac.Carpeta + Path.DirectorySeparatorChar, nombreXml);
            // The date is five minutes in the past and formatted with the invariant culture. The
            // total is 116.00 = 100.00 subtotal + 16.00 IVA.
            fac.P01DatosGenerales("A", "1", DateTime.Now.AddMinutes(-5).ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture), "01", string.Empty,
                "100.00", null, "MXN", null, "116.00", "I", "01", "PUE", "26015", string.Empty);
            fac.P04Emisor(ServicioPacFixture.RfcEmisor, "ESCUELA KEMPER URGATE", "601", string.Empty);
            fac.P05Receptor(ServicioPacFixture.RfcReceptor, "PUBLICO EN GENERAL", "26015", string.Empty, string.Empty, "616", "S01");
            // The returned concept is the handle the next call uses to attach its tax.
            var concepto = fac.P06ConceptosAgregar("01010101", "A1", "1.00", "H87", "Pieza", "Artículo de prueba", "100.00", "100.00", null, "02");
            // 100.00 × 0.160000 = 16.00, matching the total set in P01DatosGenerales.
            fac.P06ConceptoAgregarImpuestoTraslado("100.00", "002", "Tasa", "0.160000", "16.00", concepto);
            fac.P07ImpuestosCrearResumenPorConceptos();
            // Anything changed after this call no longer matches the seal, which
            // DocumentoCuyoSelloNoVerificaEsRechazadoPorElProveedor relies on.
            fac.P09GenerarSelloDigital();
            return fac;
        }

        /// <summary>
        /// Stamps through the EDICOM path and fails the calling test with the provider message if
        /// stamping fails. It then reads the UUID from the XML written to the shared folder, giving
        /// the cancellation tests a UUID the service actually knows.
        /// </summary>
        private string Timbrar(string nombreXml)
        {
            RespuestaTimbrado respuesta = FacturaSellada(nombreXml, "EDICOM").P10TimbrarDocumento(false, "");
            Assert.True(respuesta.OperacionExitosa, respuesta.MensajeError);
            return new LectorCfdv40().LeerXml(Path.Combine(_pac.Carpeta, nombreXml)).uuid;
        }

        /// <summary>
        /// Parses the DER certificate from base64 and puts the signer in verify mode with its
        /// public key. It checks a SHA256withRSA signature over the UTF-8 bytes of the string and
        /// returns false on a mismatch. This does not depend on the library under test.
        /// </summary>
        private static bool SelloValido(string certificadoBase64, string cadena, string sello)
        {
            var certificado = new Org.BouncyCastle.X509.X509CertificateParser().ReadCertificate(Convert.FromBase64String(certificadoBase64));
            ISigner verificador = SignerUtilities.GetSigner("SHA256withRSA");
            verificador.Init(false, certificado.GetPublicKey());
            byte[] datos = Encoding.UTF8.GetBytes(cadena);
            verificador.BlockUpdate(datos, 0, datos.Length);
            return verificador.VerifySignature(Convert.FromBase64String(sello));
        }

        /// <summary>
        /// The stamp must be version 1.1, carry a parseable GUID, repeat the issuer's seal as
        /// SelloCFD, and name the service's own certificate number.
        /// </summary>
        [Fact]
        public void TimbraCfdi40SelladoYDevuelveTimbreDelProveedor()
        {
            FachadaCfdv40 fac = FacturaSellada("timbrado40.xml", "EDICOM");

            RespuestaTimbrado respuesta = fac.P10TimbrarDocumento(false, "");

            Assert.True(respuesta.OperacionExitosa, respuesta.MensajeError);
            string ruta = Path.Combine(_pac.Carpeta, "timbrado40.xml");
            var documento = new XmlDocument();
            documento.Load(ruta);
            // Single throws on zero or several stamp nodes, so a missing or duplicated stamp also
            // fails the test.
            var tfd = (XmlElement)documento.GetElementsByTagName("TimbreFiscalDigital", NsTfd).Cast<XmlNode>().Single();
            Assert.Equal("1.1", tfd.GetAttribute("Version"));
            Assert.True(Guid.TryParse(tfd.GetAttribute("UUID"), out _));
            Assert.Equal(fac.Cfd.Sello, tfd.GetAttribute("SelloCFD"));
            Assert.Equal(_pac.Servidor.Motor.Certificado.NoCertificado, tfd.GetAttribute("NoCertificadoSAT"));

            // Lo que 005 lee del XML timbrado: la cadena del timbre y el sello del proveedor.
            ResumenCfdv40 resumen = new LectorCfdv40().LeerXml(ruta);
            Assert.Equal(tfd.GetAttribute("UUID"), resumen.uuid);
            // The stamp string read back must verify against the service certificate's public key,
            // proving the reader rebuilds exactly what the provider signed.
            Assert.True(SelloValido(_pac.Servidor.Motor.Certificado.CertificadoBase64, resumen.cadenaOriginalSAT, resumen.selloSAT));
        }

        [Fact]
        public void DocumentoCuyoSelloNoVerificaEsRechazadoPorElProveedor()
        {
            // Each test uses a distinct file name so that outputs in the shared folder stay apart.
            FachadaCfdv40 fac = FacturaSellada("alterado40.xml", "EDICOM");
            // Cambiar un dato después de sellar deja el sello sin corresponder a la cadena original.
            fac.Cfd.Receptor.Nombre = "OTRO RECEPTOR";

            RespuestaTimbrado respuesta = fac.P10TimbrarDocumento(false, "");

            // The provider must reject the altered document with a message starting with its code,
            // and the facade must report failure rather than throw.
            Assert.False(respuesta.OperacionExitosa);
            Assert.StartsWith("302 - ", respuesta.MensajeError);
            // No XML is left in the folder when stamping fails.
            Assert.False(File.Exists(Path.Combine(_pac.Carpeta, "alterado40.xml")));
        }

        /// <summary>
        /// Same build and seal, routed through the provider name DIGIFACT instead of EDICOM.
        /// </summary>
        [Fact]
        public void TimbraPorDigiFactDePruebas()
        {
            RespuestaTimbrado respuesta = FacturaSellada("digifact40.xml", "DIGIFACT").P10TimbrarDocumento(false, "");

            Assert.True(respuesta.OperacionExitosa, respuesta.MensajeError);
            Assert.True(Guid.TryParse(new LectorCfdv40().LeerXml(Path.Combine(_pac.Carpeta, "digifact40.xml")).uuid, out _));
        }

        /// <summary>
        /// The 3.3 facade numbers its steps differently: issuer P03, receiver P04, concepts P05,
        /// summary P06, seal P08, stamp P09.
        /// </summary>
        [Fact]
        public void TimbraCfdi33Sellado()
        {
            var fac = new FachadaCfdv33();
            fac.P00Setup(2, 2, 2, 2, _pac.Cer, _pac.Key, ServicioPacFixture.ClaveLlave, "EDICOM", true,
                ServicioPacFixture.UsuarioPac, ServicioPacFixture.ClavePac, _pac.Carpeta + Path.DirectorySeparatorChar, "timbrado33.xml");
            fac.P01DatosGenerales("A", "1", DateTime.Now.AddMinutes(-5).ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture), "01", string.Empty,
                "100.00", null, "MXN", null, "116.00", "I", "PUE", "26015", string.Empty);
            fac.P03Emisor(ServicioPacFixture.RfcEmisor, "ESCUELA KEMPER URGATE", "601");
            fac.P04Receptor(ServicioPacFixture.RfcReceptor, "PUBLICO EN GENERAL", null, null, "G03");
            var concepto = fac.P05ConceptosAgregar("01010101", "A1", "1.00", "H87", "Pieza", "Artículo de prueba", "100.00", "100.00", null);
            fac.P05ConceptoAgregarImpuestoTraslado("100.00", "002", "Tasa", "0.160000", "16.00", concepto);
            fac.P06ImpuestosCrearResumenPorConceptos();
            fac.P08GenerarSelloDigital();

            RespuestaTimbrado respuesta = fac.P09TimbrarDocumento(false, "");

            Assert.True(respuesta.OperacionExitosa, respuesta.MensajeError);
            // The 3.3 reader is given the file bytes rather than a path.
            ResumenCfdv33 resumen = new LectorCfdv33().LeerXml(File.ReadAllBytes(Path.Combine(_pac.Carpeta, "timbrado33.xml")));
            Assert.True(Guid.TryParse(resumen.uuid, out _));
            Assert.Equal(fac.Cfd.Sello, resumen.selloCFD);
        }

        /// <summary>
        /// The 3.2 flow has no P00Setup. The certificate, original string and seal are separate
        /// steps, each returning a bool with the reason in MensajeError. The stamp is returned as
        /// RespuestaTFD, and cancellation uses a key generated from the certificate and key.
        /// </summary>
        [Fact]
        public void TimbraCfdi32PorWsTimbradoYLoCancelaConLlaveDeUso()
        {
            var fac = new FachadaCfdv32();
            fac.P01DatosGenerales("A", "1", DateTime.Now.AddMinutes(-5).ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture),
                "PAGO EN UNA SOLA EXHIBICION", string.Empty, "100.00", string.Empty, string.Empty, "1", "MXN", "116.00", "ingreso", "01",
                "ZAPOPAN, JALISCO", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);
            fac.P02Emisor(ServicioPacFixture.RfcEmisor, "ESCUELA KEMPER URGATE");
            fac.P02EmisorRegimenFiscalAgregar("601");
            fac.P03Receptor(ServicioPacFixture.RfcReceptor, "PUBLICO EN GENERAL");
            fac.P04ConceptoAgregar("1.00", "Pieza", "A1", "Artículo de prueba", "100.00", "100.00");
            fac.P05ImpuestosTrasladoIva("16.00", "16.00");
            // Order matters: P06 loads the certificate, P07 builds the string from the data set so
            // far, and P08 signs that string.
            Assert.True(fac.P06DatosGenerales(_pac.Cer), fac.MensajeError);
            Assert.True(fac.P07GenerarCadenaOriginal(), fac.MensajeError);
            Assert.True(fac.P08GenerarSelloDigital(_pac.Key, ServicioPacFixture.ClaveLlave), fac.MensajeError);

            RespuestaTFD timbrado = fac.P09TimbrarDocumento(true, false, string.Empty);

            Assert.True(timbrado.OperacionExitosa, timbrado.MensajeError);
            Assert.True(Guid.TryParse(fac.ResumenCfdv32.TfdUuid, out _));
            // The generated key is passed to the cancellation together with the same password.
            byte[] llaveUso = new SelloDigital().GenerarLlaveUso(_pac.Cer, _pac.Key, ServicioPacFixture.ClaveLlave);
            RespuestaCancelacion cancelacion = new FachadaCancelacion().CancelarCfdiv32ConLlave(ServicioPacFixture.RfcEmisor,
                fac.ResumenCfdv32.TfdUuid, llaveUso, ServicioPacFixture.ClaveLlave);
            Assert.True(cancelacion.OperacionExitosa, cancelacion.MensajeError);
        }

        /// <summary>
        /// The UUID comes from a 4.0 stamp but is cancelled through the CancelarCfdiv33ConCerKey
        /// entry point, then checked through the status query.
        /// </summary>
        [Fact]
        public void CancelaCfdi33ConCerKeyPorEdicom()
        {
            string uuid = Timbrar("sincrona40.xml");

            RespuestaCancela respuesta = new FachadaCancelacion().CancelarCfdiv33ConCerKey("EDICOM", ServicioPacFixture.UsuarioPac,
                ServicioPacFixture.ClavePac, ServicioPacFixture.RfcEmisor, uuid, _pac.Cer, _pac.Key, ServicioPacFixture.ClaveLlave);

            Assert.True(respuesta.OperacionExitosa, respuesta.MensajeError);
            // The status query takes the total 116.00, the same total FacturaSellada puts on the
            // invoice.
            Assert.Equal("Cancelado", new FachadaCancelacion().getCFDiStatus(ServicioPacFixture.UsuarioPac, ServicioPacFixture.ClavePac,
                ServicioPacFixture.RfcEmisor, ServicioPacFixture.RfcReceptor, uuid, 116.00, true).status);
        }

        /// <summary>
        /// The status is checked before and after cancelling, so the test shows the cancellation
        /// changed the status.
        /// </summary>
        [Fact]
        public void CancelaUuidTimbradoYSuEstatusQuedaCancelado()
        {
            string uuid = Timbrar("cancelar40.xml");
            var cancelacion = new FachadaCancelacion();
            Assert.Equal("Vigente", cancelacion.getCFDiStatus(ServicioPacFixture.UsuarioPac, ServicioPacFixture.ClavePac,
                ServicioPacFixture.RfcEmisor, ServicioPacFixture.RfcReceptor, uuid, 116.00, true).status);

            // Reason "02" with an empty replacement UUID.
            RespuestaCancela respuesta = cancelacion.CancelaEdicomAsync(ServicioPacFixture.UsuarioPac, ServicioPacFixture.ClavePac,
                ServicioPacFixture.RfcEmisor, ServicioPacFixture.RfcReceptor, uuid, 116.00, "02", string.Empty,
                _pac.Cer, _pac.Key, ServicioPacFixture.ClaveLlave, true);

            Assert.True(respuesta.OperacionExitosa);
            // The status is uppercased before comparing, so the check accepts either casing of the
            // cancelled status.
            Assert.Equal("CANCELADO", cancelacion.getCFDiStatus(ServicioPacFixture.UsuarioPac, ServicioPacFixture.ClavePac,
                ServicioPacFixture.RfcEmisor, ServicioPacFixture.RfcReceptor, uuid, 116.00, true).status.ToUpper());
        }

        [Fact]
        public void CancelacionDeUuidDesconocidoEsRechazada()
        {
            var cancelacion = new FachadaCancelacion();

            // Assert.Throws requires the exact type Exception, not a subclass. The unknown UUID
            // makes the call throw instead of returning a failed response.
            var error = Assert.Throws<Exception>(() => cancelacion.CancelaEdicomAsync(ServicioPacFixture.UsuarioPac, ServicioPacFixture.ClavePac,
                ServicioPacFixture.RfcEmisor, ServicioPacFixture.RfcReceptor, Guid.NewGuid().ToString().ToUpper(), 116.00, "02", string.Empty,
                _pac.Cer, _pac.Key, ServicioPacFixture.ClaveLlave, true));

            Assert.Contains("205 - UUID no existe", error.Message);
        }

        /// <summary>
        /// One unknown UUID in the batch must not stop the other two from being cancelled; each
        /// UUID gets its own result entry.
        /// </summary>
        [Fact]
        public void CancelacionMasivaCancelaLosTimbradosYReportaElDesconocido()
        {
            string uuid1 = Timbrar("masiva1.xml");
            string uuid2 = Timbrar("masiva2.xml");
            string desconocido = Guid.NewGuid().ToString().ToUpper();
            var masiva = new FachadaCancelacionMasiva();
            // Unlike the other cancellations, this setup takes file paths for the certificate and
            // key rather than their bytes.
            masiva.Setup(ServicioPacFixture.RfcEmisor, _pac.RutaCer, _pac.RutaKey, ServicioPacFixture.ClaveLlave, "EDICOM",
                ServicioPacFixture.UsuarioPac, ServicioPacFixture.ClavePac, 2, new[] { uuid1, uuid2, desconocido });

            timbre[] resultado = masiva.Cancela();

            Assert.Equal(3, resultado.Length);
            // Single also proves each UUID appears exactly once in the result.
            Assert.True(resultado.Single(t => t.Uuid == uuid1).Cancelado);
            Assert.True(resultado.Single(t => t.Uuid == uuid2).Cancelado);
            Assert.False(resultado.Single(t => t.Uuid == desconocido).Cancelado);
            // The unknown UUID's entry carries the provider code in its Error text.
            Assert.Contains("205", resultado.Single(t => t.Uuid == desconocido).Error);
        }
    }
}
