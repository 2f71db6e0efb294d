using System;
using System.Text;
using Org.BouncyCastle.Asn1.Pkcs;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;

namespace QuasaRo.Tests
{
    /// <summary>
    /// Certificado de sello digital de prueba, hecho al momento: par RSA, certificado X.509 (.cer DER) cuyo número
    /// de serie son los dígitos del número de certificado en ASCII, como los emite el SAT, y la llave privada en
    /// PKCS#8 cifrado (.key DER) con su contraseña.
    /// </summary>
    public class CsdPrueba
    {
        public const string Contrasena = "12345678a";

        public byte[] Cer { get; private set; }
        public byte[] Key { get; private set; }
        public string NoCertificado { get; private set; }
        public X509Certificate Certificado { get; private set; }

        public static CsdPrueba Crear(string rfc, string noCertificado)
        {
            var generador = new RsaKeyPairGenerator();
            generador.Init(new KeyGenerationParameters(new SecureRandom(), 2048));
            AsymmetricCipherKeyPair par = generador.GenerateKeyPair();

            var nombre = new X509Name("CN=EMPRESA DE PRUEBA,O=EMPRESA DE PRUEBA,2.5.4.45=" + rfc + ",SERIALNUMBER=XIQB891116QE4");
            var certGen = new X509V3CertificateGenerator();
            certGen.SetSerialNumber(new BigInteger(1, Encoding.ASCII.GetBytes(noCertificado)));
            certGen.SetIssuerDN(new X509Name("CN=AC DE PRUEBAS,O=PRUEBAS"));
            certGen.SetSubjectDN(nombre);
            certGen.SetNotBefore(DateTime.UtcNow.AddDays(-1));
            certGen.SetNotAfter(DateTime.UtcNow.AddYears(1));
            certGen.SetPublicKey(par.Public);
            certGen.AddExtension(X509Extensions.KeyUsage, true, new KeyUsage(KeyUsage.DigitalSignature | KeyUsage.NonRepudiation));
            var certificado = certGen.Generate(new Asn1SignatureFactory("SHA256WITHRSA", par.Private));

            var llave = PrivateKeyFactory.EncryptKey(PkcsObjectIdentifiers.PbeWithShaAnd3KeyTripleDesCbc.Id,
                Contrasena.ToCharArray(), Encoding.ASCII.GetBytes("salpruebas"), 2048, par.Private);

            return new CsdPrueba { Cer = certificado.GetEncoded(), Key = llave, NoCertificado = noCertificado, Certificado = certificado };
        }

        /// <summary>
        /// Verifica un sello RSA-SHA256 en Base64 sobre la cadena (UTF-8) con la llave pública del certificado
        /// </summary>
        public static bool VerificaSello(byte[] cer, string cadena, string sello)
        {
            var certificado = new X509CertificateParser().ReadCertificate(cer);
            var verificador = SignerUtilities.GetSigner("SHA256withRSA");
            verificador.Init(false, certificado.GetPublicKey());
            var datos = Encoding.UTF8.GetBytes(cadena);
            verificador.BlockUpdate(datos, 0, datos.Length);
            return verificador.VerifySignature(Convert.FromBase64String(sello));
        }
    }
}
