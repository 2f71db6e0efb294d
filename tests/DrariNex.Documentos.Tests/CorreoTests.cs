using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using MimeKit;
using MySql.Data.MySqlClient;
using SmtpStandIn;
using Xunit;

namespace DrariNex.Documentos.Tests
{
    // Notificador.enviaCFDI: manda al CorreoCFDI del cliente el PDF y el XML del documento con
    // la cuenta de los parámetros CORREO, por SMTP o por la vía de Gmail
    [Collection("Documentos")]
    public class CorreoTests : IDisposable
    {
        readonly DatosDocumentos _datos = new DatosDocumentos();
        readonly DataTable _correoAnterior = BaseDatos.Consulta("SELECT Grupo, Campo, Dato FROM parametros WHERE Grupo = 'CORREO'");
        readonly string _buzon;
        readonly string _buzonAnterior = Environment.GetEnvironmentVariable("DRARINEX_BUZON");
        string _tokenCreado;

        public CorreoTests()
        {
            _buzon = Path.Combine(_datos.RutaDocs, "buzon");
        }

        public void Dispose()
        {
            csGlobal.usaGmail = false;
            Environment.SetEnvironmentVariable("DRARINEX_BUZON", _buzonAnterior);
            if (_tokenCreado != null)
            {
                File.Delete(_tokenCreado);
                if (!Directory.EnumerateFileSystemEntries(Path.GetDirectoryName(_tokenCreado)).Any())
                    Directory.Delete(Path.GetDirectoryName(_tokenCreado));
            }
            BaseDatos.Ejecuta("DELETE FROM parametros WHERE Grupo = 'CORREO'");
            foreach (DataRow r in _correoAnterior.Rows)
                BaseDatos.Ejecuta("INSERT INTO parametros (Grupo, Campo, Dato) VALUES (@G, @C, @D)",
                    new MySqlParameter("@G", r["Grupo"]), new MySqlParameter("@C", r["Campo"]), new MySqlParameter("@D", r["Dato"]));
            _datos.Dispose();
        }

        void Correo(params string[] camposYDatos)
        {
            BaseDatos.Ejecuta("DELETE FROM parametros WHERE Grupo = 'CORREO'");
            for (int i = 0; i < camposYDatos.Length; i += 2)
                BaseDatos.Ejecuta("INSERT INTO parametros (Grupo, Campo, Dato) VALUES ('CORREO', @C, @D)",
                    new MySqlParameter("@C", camposYDatos[i]), new MySqlParameter("@D", camposYDatos[i + 1]));
        }

        /// <summary>La factura timbrada con su PDF en rutaDocs; el XML lo saca enviaCFDI de cfdifacturas.</summary>
        Factura FacturaConPDF()
        {
            Factura f = _datos.CreaFactura("T", DateTime.Today);
            new csVisorFormatos().GeneraPDF(f.IdFactura, _datos.IdFormato, csGlobal.rutaDocs + "\\", f.NombreXML + ".pdf", "", false);
            return f;
        }

        void RevisaMensaje(string eml, Factura f)
        {
            MimeMessage mensaje = MimeMessage.Load(eml);
            Assert.Equal("Envío de factura electrónica", mensaje.Subject);
            Assert.Equal("drarinex@localhost", mensaje.From.Mailboxes.Single().Address);
            Assert.Equal(_datos.CorreoCliente, mensaje.To.Mailboxes.Single().Address);
            Dictionary<string, byte[]> adjuntos = new Dictionary<string, byte[]>();
            foreach (MimePart parte in mensaje.Attachments.OfType<MimePart>())
                using (MemoryStream ms = new MemoryStream())
                {
                    parte.Content.DecodeTo(ms);
                    adjuntos[parte.FileName] = ms.ToArray();
                }
            Assert.Equal(new[] { f.NombreXML + ".pdf", f.NombreXML + ".xml" }, adjuntos.Keys.OrderBy(k => k));
            Assert.Equal(f.Xml, adjuntos[f.NombreXML + ".xml"]);
            Assert.Equal(File.ReadAllBytes(Path.Combine(_datos.RutaDocs, f.NombreXML + ".pdf")), adjuntos[f.NombreXML + ".pdf"]);
        }

        [Fact]
        public void PorSMTPElServidorRecibeElCorreoConElPDFYElXML()
        {
            using (ServidorSmtp servidor = new ServidorSmtp(0, Path.Combine(_datos.RutaDocs, "smtp")))
            {
                servidor.Inicia();
                Correo("TIPOCORREO", "0", "CUENTA", "drarinex@localhost", "DISPLAY", "DrariNex", "HOST", "127.0.0.1",
                    "PUERTO", servidor.Puerto.ToString(), "SSL", "0", "PASSWORD", "");
                Factura f = FacturaConPDF();

                Notificador notificador = new Notificador();
                // CORREO/PASSWORD se descifra con una clave de relleno que DES no acepta (ver la
                // prueba siguiente); aquí se pone la contraseña ya descifrada y se vuelve a
                // configurar, el único paso que esa clave impide.
                FieldInfo password = typeof(Notificador).GetField("password", BindingFlags.NonPublic | BindingFlags.Instance);
                password.SetValue(notificador, "clave");
                typeof(Notificador).GetField("puedeEnviar", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(notificador, true);
                typeof(Notificador).GetMethod("configura", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(notificador, null);

                notificador.enviaCFDI(_datos.IdCliente, "FACTURA", f.IdFactura, f.NombreXML + ".pdf");

                string[] correos = Directory.GetFiles(servidor.Carpeta, "*.eml");
                Assert.Single(correos);
                RevisaMensaje(correos[0], f);
            }
        }

        [Fact]
        public void PorSMTPLaContrasenaCifradaNoSeDescifraConLaClaveDeRelleno()
        {
            Correo("TIPOCORREO", "0", "CUENTA", "drarinex@localhost", "DISPLAY", "DrariNex", "HOST", "127.0.0.1",
                "PUERTO", "2525", "SSL", "0", "PASSWORD", xBasic.Encrypt("clave"));

            Exception error = Assert.ThrowsAny<Exception>(() => new Notificador());
            Assert.Contains("Error al desencriptar", error.Message);
        }

        [Fact]
        public void SinContrasenaSMTPNoSeEnviaYSeAvisaLaConfiguracionIncompleta()
        {
            Correo("TIPOCORREO", "0", "CUENTA", "drarinex@localhost", "DISPLAY", "DrariNex", "HOST", "127.0.0.1",
                "PUERTO", "2525", "SSL", "0", "PASSWORD", "");
            Factura f = FacturaConPDF();

            Exception error = Assert.ThrowsAny<Exception>(() => new Notificador().enviaCFDI(_datos.IdCliente, "FACTURA", f.IdFactura, f.NombreXML + ".pdf"));
            Assert.Contains("está incompleta", error.Message);
        }

        [Fact]
        public void PorGmailElCorreoQuedaEnElBuzonLocal()
        {
            csGlobal.usaGmail = true;
            Environment.SetEnvironmentVariable("DRARINEX_BUZON", _buzon);
            // El almacén de tokens ya autorizado: así la autorización no abre el navegador.
            string almacen = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), ".credentials/gmail-dotnet-quickstart2.json");
            string token = Path.Combine(almacen, "Google.Apis.Auth.OAuth2.Responses.TokenResponse-user");
            if (!File.Exists(token))
            {
                Directory.CreateDirectory(almacen);
                File.WriteAllText(token, "{\"access_token\":\"local\",\"token_type\":\"Bearer\",\"expires_in\":3600,\"refresh_token\":\"local\",\"Issued\":\"2026-01-01T00:00:00\",\"IssuedUtc\":\"2026-01-01T00:00:00Z\"}");
                _tokenCreado = token;
            }
            Correo("TIPOCORREO", "1", "CUENTA", "drarinex@localhost", "DISPLAY", "DrariNex", "APPNAME", "DrariNex",
                "TOKENGMAIL", "{\"installed\":{\"client_id\":\"drarinex.local\",\"client_secret\":\"local\",\"redirect_uris\":[\"http://localhost\"]}}");
            Factura f = FacturaConPDF();

            new Notificador().enviaCFDI(_datos.IdCliente, "FACTURA", f.IdFactura, f.NombreXML + ".pdf");

            string[] correos = Directory.GetFiles(_buzon, "*.eml");
            Assert.Single(correos);
            RevisaMensaje(correos[0], f);
        }
    }
}
