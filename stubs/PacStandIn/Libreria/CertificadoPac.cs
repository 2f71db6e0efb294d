// Stand-in for the stamping provider's (PAC) own seal certificate (this project's replacement; see README).
// The certificate is a test certificate made here at first start; it is no real SAT certificate.
using System;
using System.IO;
using System.Text;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;

namespace PacStandIn
{
    /// <summary>
    /// Certificado y llave con que el servicio sella el TimbreFiscalDigital. Se crea la primera vez
    /// (pac.pfx y pac.cer en la carpeta de datos) y se reutiliza después, para que los timbres
    /// anteriores se sigan verificando.
    /// </summary>
    public class CertificadoPac
    {
        private readonly AsymmetricKeyParameter _llavePrivada;

        public X509Certificate Certificado { get; private set; }

        /// <summary>
        /// Número de certificado de 20 dígitos (el número de serie en ASCII).
        /// </summary>
        public string NoCertificado { get; private set; }

        public string CertificadoBase64
        {
            get { return Convert.ToBase64String(Certificado.GetEncoded()); }
        }

        public CertificadoPac(string directorio, string rfcProveedor, string clave)
        {
            Directory.CreateDirectory(directorio);
            string rutaPfx = Path.Combine(directorio, "pac.pfx");
            if (!File.Exists(rutaPfx))
                CrearCertificado(rutaPfx, Path.Combine(directorio, "pac.cer"), rfcProveedor, clave);

            using (var fs = File.OpenRead(rutaPfx))
            {
                var almacen = new Pkcs12StoreBuilder().Build();
                almacen.Load(fs, clave.ToCharArray());
                foreach (string alias in almacen.Aliases)
                {
                    if (!almacen.IsKeyEntry(alias))
                        continue;
                    _llavePrivada = almacen.GetKey(alias).Key;
                    Certificado = almacen.GetCertificate(alias).Certificate;
                    break;
                }
            }
            if (_llavePrivada == null)
                throw new InvalidOperationException("El archivo " + rutaPfx + " no contiene llave privada");
            NoCertificado = NumeroCertificado(Certificado);
        }

        /// <summary>
        /// Sello propio: RSA con SHA-256 (o SHA-1) de la cadena en UTF-8, en Base64.
        /// </summary>
        public string Sellar(string cadena, string algoritmo)
        {
            ISigner firmador = SignerUtilities.GetSigner(algoritmo);
            firmador.Init(true, _llavePrivada);
            byte[] datos = Encoding.UTF8.GetBytes(cadena);
            firmador.BlockUpdate(datos, 0, datos.Length);
            return Convert.ToBase64String(firmador.GenerateSignature());
        }

        /// <summary>
        /// Número de certificado como lo escribe el SAT: los bytes del número de serie son dígitos ASCII.
        /// </summary>
        public static string NumeroCertificado(X509Certificate certificado)
        {
            return Encoding.ASCII.GetString(certificado.SerialNumber.ToByteArrayUnsigned());
        }

        private static void CrearCertificado(string rutaPfx, string rutaCer, string rfcProveedor, string clave)
        {
            var aleatorio = new SecureRandom();
            var generador = new RsaKeyPairGenerator();
            generador.Init(new KeyGenerationParameters(aleatorio, 2048));
            AsymmetricCipherKeyPair par = generador.GenerateKeyPair();

            // 20 dígitos: prefijo fijo de pruebas y 12 al azar.
            var numero = new StringBuilder("20001");
            for (int i = 0; i < 15; i++)
                numero.Append((char)('0' + aleatorio.Next(10)));

            var nombre = new X509Name(
                new[] { X509Name.CN, X509Name.O, X509Name.UniqueIdentifier, X509Name.OU },
                new[] { "PAC DE PRUEBAS LOCAL", "PacStandIn", rfcProveedor, "Certificado de pruebas, no emitido por el SAT" });

            var generadorCer = new X509V3CertificateGenerator();
            generadorCer.SetSerialNumber(new BigInteger(1, Encoding.ASCII.GetBytes(numero.ToString())));
            generadorCer.SetIssuerDN(nombre);
            generadorCer.SetSubjectDN(nombre);
            generadorCer.SetNotBefore(DateTime.UtcNow.AddDays(-1));
            generadorCer.SetNotAfter(DateTime.UtcNow.AddYears(4));
            generadorCer.SetPublicKey(par.Public);
            X509Certificate certificado = generadorCer.Generate(new Asn1SignatureFactory("SHA256WITHRSA", par.Private, aleatorio));

            var almacen = new Pkcs12StoreBuilder().Build();
            almacen.SetKeyEntry("pac", new AsymmetricKeyEntry(par.Private), new[] { new X509CertificateEntry(certificado) });
            using (var ms = new MemoryStream())
            {
                almacen.Save(ms, clave.ToCharArray(), aleatorio);
                File.WriteAllBytes(rutaPfx, Pkcs12Utilities.ConvertToDefiniteLength(ms.ToArray(), clave.ToCharArray()));
            }
            File.WriteAllBytes(rutaCer, certificado.GetEncoded());
        }
    }
}
