/*
 * Builds one two-concept invoice through the 4.0 and 3.3 facades using test certificates. It
 * checks the original string field by field and checks the seal by rebuilding that string from the
 * serialized XML and verifying it with the issuer certificate. It also covers complements, the
 * readers of stamped XML, schema validation, compression and setup errors, all locally without a
 * provider. Emisor seals the invoices; Pac signs the stamp that Timbre fabricates so the readers
 * have a stamped document. Carpeta gives each facade a fresh temporary folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using QuasaRo.Complementos.Comprobante.CartaPorte31;
using QuasaRo.Complementos.Comprobante.Pagos20;
using QuasaRo.Utilerias.CadenaOriginal;
using QuasaRo.Utilerias.Compresor;
using QuasaRo.Utilerias.Lector;
using QuasaRo.Utilerias.SelloDigital;
using QuasaRo.Utilerias.Validador;
using Xunit;

namespace QuasaRo.Tests
{
    /// <summary>
    /// Los trabajos locales de QuasaRo a través de sus propias fachadas: armar y sellar CFDI 4.0 y 3.3 (con
    /// complementos), leer un CFDI timbrado y comprimir.
    /// </summary>
    public class CfdiTests
    {
        /// <summary>
        /// Lazy builds each certificate on first use and reuses it for every later test in the run.
        /// </summary>
        static readonly Lazy<CsdPrueba> Emisor = new Lazy<CsdPrueba>(() => CsdPrueba.Crear("EKU9003173C9", "30001000000500003416"));
        static readonly Lazy<CsdPrueba> Pac = new Lazy<CsdPrueba>(() => CsdPrueba.Crear("SPR190613I52", "30001000000500003456"));

        /// <summary>
        /// A fixed date keeps the expected original strings constant.
        /// </summary>
        const string Fecha = "2025-01-15T10:30:00";

        /// <summary>
        /// The GUID in "N" format gives a unique name without hyphens. The trailing separator
        /// matches what P00Setup is given elsewhere. Folders are not removed.
        /// </summary>
        static string Carpeta()
        {
            var carpeta = Path.Combine(Path.GetTempPath(), "quasaro-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(carpeta);
            return carpeta + Path.DirectorySeparatorChar;
        }

        /// <summary>
        /// Type "P" builds a payment receipt: zero amounts, currency XXX, no payment method, and
        /// one activity concept without taxes. Other types build two taxed concepts: subtotal 100 +
        /// 200 = 300, IVA 16 + 32 = 48, retention 20, total 300 + 48 − 20 = 328.
        /// </summary>
        static FachadaCfdv40 Factura40(string tipo = "I")
        {
            var f = new FachadaCfdv40();
            f.P00Setup(2, 2, 2, 2, Emisor.Value.Cer, Emisor.Value.Key, CsdPrueba.Contrasena, "EDICOM", true, "usuario", "clave", Carpeta(), "A100.xml");
            if (tipo == "P")
                f.P01DatosGenerales("P", "7", Fecha, null, "", "0", "", "XXX", "", "0", "P", "01", "", "64000", "");
            else
                f.P01DatosGenerales("A", "100", Fecha, "01", "", "300.00", "", "MXN", "", "328.00", tipo, "01", "PUE", "64000", "");
            f.P04Emisor("EKU9003173C9", "ESCUELA KEMPER URGATE", "601", "");
            // The receiver use is CP01 for payment receipts and G03 otherwise.
            f.P05Receptor("URE180429TM6", "UNIVERSIDAD ROBOTICA ESPAÑOLA", "86991", null, null, "601", tipo == "P" ? "CP01" : "G03");
            if (tipo == "P")
            {
                // The payment receipt returns here, so no tax summary is built for it.
                f.P06ConceptosAgregar("84111506", null, "1", "ACT", null, "Pago", "0", "0", "", "01");
                return f;
            }
            var c1 = f.P06ConceptosAgregar("01010101", "P1", "1", "H87", "Pieza", "Producto uno", "100.00", "100.00", "", "02");
            f.P06ConceptoAgregarImpuestoTraslado("100.00", "002", "Tasa", "0.160000", "16.00", c1);
            var c2 = f.P06ConceptosAgregar("01010101", "P2", "2", "H87", "Pieza", "Producto dos", "100.00", "200.00", "", "02");
            f.P06ConceptoAgregarImpuestoTraslado("200.00", "002", "Tasa", "0.160000", "32.00", c2);
            // Only the second concept has a retention: 200.00 × 0.100000 = 20.00.
            f.P06ConceptoAgregarImpuestoRetencion("200.00", "001", "Tasa", "0.100000", "20.00", c2);
            f.P07ImpuestosCrearResumenPorConceptos();
            return f;
        }

        /// <summary>
        /// Same amounts as Factura40, with the 3.3 signatures: no export field, and a receiver
        /// without postal code or regime.
        /// </summary>
        static FachadaCfdv33 Factura33()
        {
            var f = new FachadaCfdv33();
            f.P00Setup(2, 2, 2, 2, Emisor.Value.Cer, Emisor.Value.Key, CsdPrueba.Contrasena, "EDICOM", true, "usuario", "clave", Carpeta(), "A100.xml");
            f.P01DatosGenerales("A", "100", Fecha, "01", "", "300.00", "", "MXN", "", "328.00", "I", "PUE", "64000", "");
            f.P03Emisor("EKU9003173C9", "ESCUELA KEMPER URGATE", "601");
            f.P04Receptor("URE180429TM6", "UNIVERSIDAD ROBOTICA ESPAÑOLA", "", "", "G03");
            var c1 = f.P05ConceptosAgregar("01010101", "P1", "1", "H87", "Pieza", "Producto uno", "100.00", "100.00", "");
            f.P05ConceptoAgregarImpuestoTraslado("100.00", "002", "Tasa", "0.160000", "16.00", c1);
            var c2 = f.P05ConceptosAgregar("01010101", "P2", "2", "H87", "Pieza", "Producto dos", "100.00", "200.00", "");
            f.P05ConceptoAgregarImpuestoTraslado("200.00", "002", "Tasa", "0.160000", "32.00", c2);
            f.P05ConceptoAgregarImpuestoRetencion("200.00", "001", "Tasa", "0.100000", "20.00", c2);
            f.P06ImpuestosCrearResumenPorConceptos();
            return f;
        }

        /// <summary>
        /// El sello vale para el XML tal como se escribe: la cadena se rehace desde el texto serializado
        /// </summary>
        static void AssertSelloDelXml(CadenaOriginal.VersionCfd version, string xml, string cadena, string sello)
        {
            // Fails if serialization changes any sealed value, for example the decimal formatting,
            // even when the in-memory string is right.
            Assert.Equal(cadena, new CadenaOriginal().GenerarCadenaCfd(version, xml));
            Assert.True(CsdPrueba.VerificaSello(Emisor.Value.Cer, cadena, sello));
        }

        [Fact]
        public void Cfdi40_SeSellaConCadenaOriginalDelAnexo20()
        {
            // The expected string shows the normalizing: quantities "1" and "2" appear as "1.00"
            // and "2.00". Its tail holds the summary: 20.00 retained, and 48.00 transferred on
            // base 300.00.
            var f = Factura40();
            var sello = f.P09GenerarSelloDigital();

            var nc = Emisor.Value.NoCertificado;
            Assert.Equal("||4.0|A|100|2025-01-15T10:30:00|01|" + nc + "|300.00|MXN|328.00|I|01|PUE|64000" +
                "|EKU9003173C9|ESCUELA KEMPER URGATE|601|URE180429TM6|UNIVERSIDAD ROBOTICA ESPAÑOLA|86991|601|G03" +
                "|01010101|P1|1.00|H87|Pieza|Producto uno|100.00|100.00|02|100.00|002|Tasa|0.160000|16.00" +
                "|01010101|P2|2.00|H87|Pieza|Producto dos|100.00|200.00|02|200.00|002|Tasa|0.160000|32.00|200.00|001|Tasa|0.100000|20.00" +
                "|001|20.00|20.00|300.00|002|Tasa|0.160000|48.00|48.00||", f.CadenaOriginalCfd);
            AssertSelloDelXml(CadenaOriginal.VersionCfd.Cfdv40, f.Cfd.Serialize(""), f.CadenaOriginalCfd, sello);
        }

        [Fact]
        public void CadenaOriginal_RepetidaNoCargaOtraVezLaHojaCompilada()
        {
            var f = Factura40();
            f.P09GenerarSelloDigital();
            var xml = f.Cfd.Serialize("");
            // The first call happens before counting, so only the three repeated calls are
            // measured for newly loaded assemblies.
            new CadenaOriginal().GenerarCadenaCfd(CadenaOriginal.VersionCfd.Cfdv40, xml);

            var ensamblados = AppDomain.CurrentDomain.GetAssemblies().Length;
            for (var i = 0; i < 3; i++)
                Assert.Equal(f.CadenaOriginalCfd, new CadenaOriginal().GenerarCadenaCfd(CadenaOriginal.VersionCfd.Cfdv40, xml));

            // The number of loaded assemblies must not grow across the repeated calls.
            Assert.Equal(ensamblados, AppDomain.CurrentDomain.GetAssemblies().Length);
        }

        [Fact]
        public void Cfdi33_SeSellaConCadenaOriginalDelAnexo20()
        {
            var f = Factura33();
            // Here the 3.3 string is built explicitly before sealing.
            f.P07GenerarCadenaOriginal();
            var sello = f.P08GenerarSelloDigital();

            var nc = Emisor.Value.NoCertificado;
            // Compared with 4.0, the string lacks the export field, the receiver's postal code and
            // regime, the "02" tax-object field after each amount, and the 300.00 base in the
            // summary.
            Assert.Equal("||3.3|A|100|2025-01-15T10:30:00|01|" + nc + "|300.00|MXN|328.00|I|PUE|64000" +
                "|EKU9003173C9|ESCUELA KEMPER URGATE|601|URE180429TM6|UNIVERSIDAD ROBOTICA ESPAÑOLA|G03" +
                "|01010101|P1|1.00|H87|Pieza|Producto uno|100.00|100.00|100.00|002|Tasa|0.160000|16.00" +
                "|01010101|P2|2.00|H87|Pieza|Producto dos|100.00|200.00|200.00|002|Tasa|0.160000|32.00|200.00|001|Tasa|0.100000|20.00" +
                "|001|20.00|20.00|002|Tasa|0.160000|48.00|48.00||", f.CadenaOriginalCfd);
            AssertSelloDelXml(CadenaOriginal.VersionCfd.Cfdv33, f.Cfd.Serialize(""), f.CadenaOriginalCfd, sello);
        }

        [Fact]
        public void Pagos20_EnRecibo40_EntraEnLaCadenaYElSello()
        {
            var f = Factura40("P");
            var pagos = new FachadaPagos20();
            var id = pagos.P01AgregarPago("2025-01-14T12:00:00", "03", "MXN", "", "116.00", "", "", "", "", "", "", "", "", "", "");
            pagos.P02AgregarDoctoRelacionado(id, "5FB2822E-396D-4725-8521-CDC4BDD20CCF", "A", "99", "MXN", "1", "1", "116.00", "116.00", "0.00", "02");
            pagos.P03AgregarTrasladodDR(id, "5FB2822E-396D-4725-8521-CDC4BDD20CCF", "100.00", "002", "Tasa", "0.160000", "16.00");
            // Closing attaches the payments complement to f.Cfd before P09, so the complement is
            // part of what gets sealed.
            pagos.CerrarCfdv40(f.Cfd);
            var sello = f.P09GenerarSelloDigital();

            var cadena = f.CadenaOriginalCfd;
            // The concept's "0" amounts appear as "0.00", followed by version 2.0, the totals
            // (base 100.00, IVA 16.00, paid 116.00), then the payment, the related document and
            // its transfer.
            Assert.EndsWith("|84111506|1.00|ACT|Pago|0.00|0.00|01|2.0|100.00|16.00|116.00" +
                "|2025-01-14T12:00:00|03|MXN|116.00|5FB2822E-396D-4725-8521-CDC4BDD20CCF|A|99|MXN|1|1|116.00|116.00|0.00|02" +
                "|100.00|002|Tasa|0.160000|16.00|100.00|002|Tasa|0.160000|16.00||", cadena);
            AssertSelloDelXml(CadenaOriginal.VersionCfd.Cfdv40, f.Cfd.Serialize(""), cadena, sello);
        }

        [Fact]
        public void Pagos20_ExentoYIvaTasaCero_QuedanEnGruposAparte()
        {
            var f = Factura40("P");
            var pagos = new FachadaPagos20();
            var id = pagos.P01AgregarPago("2025-01-14T12:00:00", "03", "MXN", "", "150.00", "", "", "", "", "", "", "", "", "", "");
            pagos.P02AgregarDoctoRelacionado(id, "5FB2822E-396D-4725-8521-CDC4BDD20CCF", "A", "99", "MXN", "1", "1", "150.00", "150.00", "0.00", "02");
            // An exempt transfer carries no rate and no amount; its base, 100.00, is totalled
            // separately from the 0% base, 50.00.
            pagos.P03AgregarTrasladodDR(id, "5FB2822E-396D-4725-8521-CDC4BDD20CCF", "100.00", "002", "Exento", null, null);
            pagos.P03AgregarTrasladodDR(id, "5FB2822E-396D-4725-8521-CDC4BDD20CCF", "50.00", "002", "Tasa", "0.000000", "0.00");
            pagos.CerrarCfdv40(f.Cfd);

            var xml = f.Cfd.Serialize("");
            Assert.Contains("TotalTrasladosBaseIVAExento=\"100.00\"", xml);
            Assert.Contains("TotalTrasladosBaseIVA0=\"50.00\"", xml);
        }

        [Fact]
        public void CartaPorte31_EnCfdi40_EntraEnLaCadenaYElSello()
        {
            // Subtotal and total are set to zero after Factura40 has added the concepts.
            var f = Factura40("T");
            f.Cfd.SubTotal = 0m;
            f.Cfd.Total = 0m;
            var cp = new FachadaCartaPorteTerrestre31();
            cp.P01TransporteInternacional("No", "CCC12345-1234-1234-1234-123456789012", "120.00");
            cp.P02Ubicacion("Origen", "OR000001", "EKU9003173C9", "ESCUELA KEMPER URGATE", "2025-01-15T11:00:00", null, null, null, null, null, null, null, null, "NLE", "MEX", "64000");
            cp.P02Ubicacion("Destino", "DE000001", "URE180429TM6", "UNIVERSIDAD ROBOTICA ESPAÑOLA", "2025-01-15T15:00:00", "120.00", null, null, null, null, null, null, null, "COA", "MEX", "25000");
            cp.P03TotalMercancias("10.000", "KGM", "1", null);
            var m = cp.P04AgregaMercancia("01010101", "Producto uno", "1", "H87", "Pieza", null, "0", false, "10.000", "", "MXN");
            cp.P07AgregaCantidadTransporta(m, "1", "OR000001", "DE000001");
            cp.P08AutoTransporte("TPAF01", "0X2XTXZ0X5X0X3X2X1X0", "C2", "20.00", "ABC123", "2020");
            cp.P09AgregaSeguroRespCivil("ASEGURADORA", "POL-1");
            cp.P13FiguraTransporte("01", "VAAM130719H60", "LIC001", "OPERADOR UNO", null, null, null, null, null, null, null, null, null, null, null);
            // As with payments, the complement is attached before sealing so that it enters the
            // string and the seal.
            cp.CerrarCfdv40(f.Cfd);
            var sello = f.P09GenerarSelloDigital();

            var xml = f.Cfd.Serialize("");
            Assert.Contains("cartaporte31:CartaPorte", xml);
            // Only fragments are checked: the complement version and cross-border data are
            // followed by the first location.
            Assert.Contains("|3.1|CCC12345-1234-1234-1234-123456789012|No|120.00|Origen|OR000001|EKU9003173C9|", f.CadenaOriginalCfd);
            Assert.Contains("|TPAF01|0X2XTXZ0X5X0X3X2X1X0|C2|20.00|ABC123|2020|ASEGURADORA|POL-1|", f.CadenaOriginalCfd);
            AssertSelloDelXml(CadenaOriginal.VersionCfd.Cfdv40, xml, f.CadenaOriginalCfd, sello);
        }

        /// <summary>
        /// Builds a version 1.1 stamp with a fixed UUID and date. Its SelloCFD is the issuer's
        /// seal; its string is built and signed with the Pac key, the same way a provider signs.
        /// The same stamp type serves both the 3.3 and the 4.0 tests.
        /// </summary>
        static Cfdv33.TimbreFiscalDigital Timbre(string selloCfd)
        {
            var tfd = new Cfdv33.TimbreFiscalDigital
            {
                Version = "1.1",
                UUID = "6F9B1A2C-3D4E-4F50-8A1B-2C3D4E5F6A7B",
                FechaTimbrado = new DateTime(2025, 1, 15, 10, 31, 0),
                RfcProvCertif = "SPR190613I52",
                SelloCFD = selloCfd,
                NoCertificadoSAT = Pac.Value.NoCertificado
            };
            var cadena = new CadenaOriginal();
            Assert.True(cadena.GenerarCadenaTimbreFiscal11(tfd), cadena.MensajeError);
            var sello = new SelloDigital();
            Assert.True(sello.GenerarSelloDigitalSHA2(Pac.Value.Key, CsdPrueba.Contrasena, cadena.Cadena));
            tfd.SelloSAT = sello.Sello;
            return tfd;
        }

        /// <summary>
        /// Parses the stamp XML into an element so it can go into the complement's Any list.
        /// </summary>
        static XmlElement Nodo(string xml)
        {
            var doc = new XmlDocument();
            doc.LoadXml(xml);
            return doc.DocumentElement;
        }

        [Fact]
        public void LectorCfdv40_LeeUnCfdiTimbradoEnSuResumen()
        {
            var f = Factura40();
            var sello = f.P09GenerarSelloDigital();
            var tfd = Timbre(sello);
            // The stamp is added after sealing; the issuer string read back must still equal
            // CadenaOriginalCfd, so the complement does not alter it.
            f.Cfd.Complemento.Add(new Cfdv40.ComprobanteComplemento { Any = new List<XmlElement> { Nodo(tfd.Serialize()) } });

            var resumen = new LectorCfdv40().LeerXml(f.Cfd.SerializeBytes(""));

            Assert.Equal(tfd.UUID, resumen.uuid);
            Assert.Equal(328.00m, resumen.total);
            // The total in words for 328.00, as the reader produces it.
            Assert.Equal("TRESCIENTOS VEINTIOCHO MXN 00/100 MXN", resumen.totalConLetras);
            Assert.Equal(2, resumen.conceptos.Length);
            // Both concepts' IVA (16.00 + 32.00) collapse into a single summary transfer of 48.00.
            Assert.Equal(48.00m, resumen.impuestos.traslados.traslado.Single().Importe);
            Assert.Equal(f.CadenaOriginalCfd, resumen.cadenaOriginal);
            // The stamp string is built from the stamp fields, with the date written without
            // fractions of a second.
            Assert.Equal("||1.1|" + tfd.UUID + "|2025-01-15T10:31:00|SPR190613I52|" + sello + "|" + Pac.Value.NoCertificado + "||", resumen.cadenaOriginalSAT);
            Assert.True(CsdPrueba.VerificaSello(Pac.Value.Cer, resumen.cadenaOriginalSAT, resumen.selloSAT));
        }

        [Fact]
        public void LectorCfdv33_LeeUnCfdiTimbradoEnSuResumen()
        {
            var f = Factura33();
            var sello = f.P08GenerarSelloDigital();
            var tfd = Timbre(sello);
            // In 3.3 the complement is an array rather than a list.
            f.Cfd.Complemento = new[] { new Cfdv33.ComprobanteComplemento { Any = new[] { Nodo(tfd.Serialize()) } } };

            var resumen = new LectorCfdv33().LeerXml(f.Cfd.SerializeBytes(""));

            Assert.Equal(tfd.UUID, resumen.uuid);
            Assert.Equal(328.00m, resumen.total);
            Assert.Equal(f.CadenaOriginalCfd, resumen.cadenaOriginal);
            Assert.Equal(sello, resumen.selloCFD);
            Assert.True(CsdPrueba.VerificaSello(Pac.Value.Cer, resumen.cadenaOriginalSAT, resumen.selloSAT));
        }

        [Fact]
        public void LectorCfdv40_SinTimbre_SeRechaza()
        {
            var f = Factura40();
            f.P09GenerarSelloDigital();

            // Reading an unstamped CFDI throws an exception whose message names the missing node.
            var ex = Assert.Throws<Exception>(() => new LectorCfdv40().LeerXml(f.Cfd.SerializeBytes("")));
            Assert.Contains("TimbreFiscalDigital", ex.Message);
        }

        [Fact]
        public void ValidacionPrevia_CfdiFueraDeEsquema_NoSeEnviaAlPac()
        {
            var f = Factura40();
            f.P09GenerarSelloDigital();
            var validador = new ValidaEsquema();
            // The untouched invoice passes schema validation, so any later failure comes from the
            // altered RFC alone.
            Assert.True(validador.Validar(f.Cfd.SerializeBytes(""), true, "4.0"), validador.MensajeError);

            f.Cfd.Receptor.Rfc = "RFC INVALIDO";
            // With true, validation runs before anything is sent; the response reports failure and
            // names the RFC field.
            var respuesta = f.P10TimbrarDocumento(true, "");

            Assert.False(respuesta.OperacionExitosa);
            Assert.Contains("Rfc", respuesta.MensajeError);
        }

        [Fact]
        public void Comprimir_Descomprimir_DevuelveLosMismosBytes()
        {
            // The ñ makes the data non-ASCII, so the round trip also checks that multi-byte UTF-8
            // survives.
            var datos = Encoding.UTF8.GetBytes("<cfdi:Comprobante Version=\"4.0\">ñ</cfdi:Comprobante>");
            var zip = new Comprimir().ComprimirMS(new MemoryStream(datos), "A100.xml");

            Assert.Equal(datos, new Descomprimir().DescomprimirXML(zip));
        }

        [Fact]
        public void P00Setup_CertificadoYLlaveQueNoSonPareja_SeRechazan()
        {
            // The issuer certificate paired with the Pac key must be rejected inside P00Setup,
            // before any invoice data is set.
            var ex = Assert.Throws<Exception>(() => new FachadaCfdv40().P00Setup(2, 2, 2, 2, Emisor.Value.Cer, Pac.Value.Key,
                CsdPrueba.Contrasena, "EDICOM", true, "usuario", "clave", Carpeta(), "A100.xml"));
            Assert.StartsWith("Error al validar la llave", ex.Message);
        }

        [Fact]
        public void P00Setup_ContrasenaEquivocada_SeRechaza()
        {
            // A wrong key password also fails in P00Setup, with a message mentioning the password.
            var ex = Assert.Throws<Exception>(() => new FachadaCfdv33().P00Setup(2, 2, 2, 2, Emisor.Value.Cer, Emisor.Value.Key,
                "otra", "EDICOM", true, "usuario", "clave", Carpeta(), "A100.xml"));
            Assert.Contains("contraseña", ex.Message);
        }
    }
}
