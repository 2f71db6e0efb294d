using System;
using System.Configuration;
using System.IO;
using System.Text;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using PacStandIn;

namespace QuasaRo.PAC.Tests
{
    /// <summary>
    /// Arranca el sustituto del PAC (stubs/PacStandIn) en 127.0.0.1, en el puerto de la dirección
    /// que el App.config da a los clientes de QuasaRo, con una carpeta de datos temporal. Crea además
    /// un CSD de pruebas del emisor (.cer y .key cifrada PKCS#8), hecho aquí y no emitido por el SAT.
    /// </summary>
    public class ServicioPacFixture : IDisposable
    {
        public const string UsuarioPac = "pruebas";
        public const string ClavePac = "clave-pac";
        public const string RfcEmisor = "EKU9003173C9";
        public const string RfcReceptor = "XAXX010101000";
        public const string ClaveLlave = "12345678a";

        public ServidorPac Servidor { get; private set; }
        public string Carpeta { get; private set; }
        public byte[] Cer { get; private set; }
        public byte[] Key { get; private set; }
        public string RutaCer { get; private set; }
        public string RutaKey { get; private set; }

        public ServicioPacFixture()
        {
            // A GUID in N format makes the folder unique for each fixture instance, so parallel or
            // repeated runs do not share files.
            Carpeta = Path.Combine(Path.GetTempPath(), "QuasaRo.PAC.Tests." + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Carpeta);

            var configuracion = new ConfiguracionPac
            {
                Puerto = new Uri(ConfigurationManager.AppSettings["QuasaRo.cfdiws.CFDiService"]).Port,
                DirectorioDatos = Path.Combine(Carpeta, "pac")
            };
            configuracion.Cuentas[UsuarioPac] = ClavePac;
            Servidor = new ServidorPac(configuracion);
            // The server is started before the certificate is generated; nothing in CrearCsd
            // depends on it.
            Servidor.Iniciar();

            CrearCsd();
            RutaCer = Path.Combine(Carpeta, "emisor.cer");
            RutaKey = Path.Combine(Carpeta, "emisor.key");
            File.WriteAllBytes(RutaCer, Cer);
            File.WriteAllBytes(RutaKey, Key);
        }

        private void CrearCsd()
        {
            var aleatorio = new SecureRandom();
            var generador = new RsaKeyPairGenerator();
            // A fresh 2048-bit RSA key pair is generated on every run, so the certificate and key
            // differ each time.
            generador.Init(new KeyGenerationParameters(aleatorio, 2048));
            AsymmetricCipherKeyPair par = generador.GenerateKeyPair();

            var sujeto = new X509Name(
                new[] { X509Name.CN, X509Name.O, X509Name.UniqueIdentifier, X509Name.SerialNumber, X509Name.OU },
                new[] { "ESCUELA KEMPER URGATE PRUEBAS", "ESCUELA KEMPER URGATE PRUEBAS", RfcEmisor + " / ", " / ", "Pruebas" });
            var emisorCer = new X509Name(new[] { X509Name.CN, X509Name.O }, new[] { "AC DE PRUEBAS LOCAL", "QuasaRo.PAC.Tests" });
            var generadorCer = new X509V3CertificateGenerator();
            // The serial is the ASCII bytes of that string read as a positive big-endian integer;
            // the 1 is the sign.
            generadorCer.SetSerialNumber(new BigInteger(1, Encoding.ASCII.GetBytes("30001000000500003416")));
            generadorCer.SetIssuerDN(emisorCer);
            generadorCer.SetSubjectDN(sujeto);
            // The validity runs from 30 days before now to 2 years after, so the certificate is
            // valid whenever the tests run.
            generadorCer.SetNotBefore(DateTime.UtcNow.AddDays(-30));
            generadorCer.SetNotAfter(DateTime.UtcNow.AddYears(2));
            generadorCer.SetPublicKey(par.Public);
            // The certificate is signed with the private key of the same pair, so it is
            // self-signed even though the issuer name differs from the subject. GetEncoded returns
            // its DER bytes.
            Cer = generadorCer.Generate(new Asn1SignatureFactory("SHA256WITHRSA", par.Private, aleatorio)).GetEncoded();

            byte[] sal = new byte[8];
            aleatorio.NextBytes(sal);
            // The private key is stored as encrypted PKCS#8, using ClaveLlave, an 8-byte random
            // salt and 2048 iterations.
            Key = PrivateKeyFactory.EncryptKey("PBEwithSHA-1and3-keyDESede-CBC", ClaveLlave.ToCharArray(), sal, 2048, par.Private);
        }

        public void Dispose()
        {
            // The server is stopped first so its data folder is no longer written when the folder
            // is deleted.
            Servidor.Dispose();
            try
            {
                // An IOException here is ignored, so a file still in use does not fail the
                // teardown.
                Directory.Delete(Carpeta, true);
            }
            catch (IOException)
            {
            }
        }
    }
}
