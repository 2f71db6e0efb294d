/*
 * Uses BouncyCastle and .NET certificate APIs to work with a signing certificate (.cer) and its
 * password-protected private key (.key). It checks that the password opens the key, checks that
 * key and certificate form a pair, produces Base64 RSA signatures over an original string and
 * verifies such signatures. It also converts between the cer/key pair and PKCS#12 (PFX)
 * containers. Methods report failure through a false or null return and leave the reason in
 * MensajeError, while the last signature made is kept in Sello; both persist across calls on one
 * instance, so a later call can overwrite them. Path-based overloads check that the files exist
 * and then delegate to the byte-array versions.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using X509Certificate = System.Security.Cryptography.X509Certificates.X509Certificate;
using X509Certificate509 = Org.BouncyCastle.X509.X509Certificate;
using QuasaRo.Utilerias.Certificado;

namespace QuasaRo.Utilerias.SelloDigital
{
    public class SelloDigital
    {
        /// <summary>
        /// Assigned only on failure paths and never cleared, so after a successful call it can
        /// still hold the text of an earlier error.
        /// </summary>
        private string _mensajeError;

        /// <summary>
        /// Written by the SHA-1 and SHA-256 signing methods, including the internal signing call
        /// made by ValidarPareja.
        /// </summary>
        private string _sello;

        /// <summary>
        /// Set only by ValidarPareja, after the certificate has been read successfully.
        /// </summary>
        public TipoCertificado TipoCertificado { get; private set; }

        public string MensajeError
        {
            get { return _mensajeError; }
        }

        public string Sello
        {
            get { return _sello; }
        }

        /// <summary>
        /// Packs a matching certificate and key into a PKCS#12 store and returns its bytes, or null
        /// on failure. ValidarPareja checks the pair first and overwrites Sello as a side effect.
        /// The key is then decrypted with passwordKey and stored under an empty alias with a
        /// one-certificate chain, and the store is saved with the same password.
        /// </summary>
        public byte[] GenerarLlaveUso(byte[] cerFile, byte[] keyFile, string passwordKey)
        {
            if (ValidarPareja(cerFile, keyFile, passwordKey))
            {
                try
                {
                    X509Certificate certificadoExtraido;
                    X509Certificate509 certificadoSello;
                    AsymmetricKeyParameter privateKey;

                    // The .NET certificate is converted to its BouncyCastle form because
                    // Pkcs12Store entries take BouncyCastle certificate and key types.
                    certificadoExtraido = new X509Certificate(cerFile);
                    certificadoSello = DotNetUtilities.FromX509Certificate(certificadoExtraido);
                    var chain = new[] {new X509CertificateEntry(certificadoSello)};
                    privateKey = PrivateKeyFactory.DecryptKey(passwordKey.ToCharArray(), keyFile);

                    var builder = new Pkcs12StoreBuilder();
                    Pkcs12Store store = builder.Build();
                    store.SetKeyEntry("", new AsymmetricKeyEntry(privateKey), chain);

                    var ms = new MemoryStream();
                    // SecureRandom supplies the randomness for the store's password-based
                    // protection, so saving the same inputs twice gives different bytes.
                    store.Save(ms, passwordKey.ToCharArray(), new SecureRandom());
                    return ms.ToArray();
                }
                catch (Exception ex)
                {
                    // Any decrypt or store error leaves its exception text in MensajeError and
                    // yields null instead of throwing.
                    _mensajeError = ex.Message;
                    return null;
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Reads both files and delegates to the byte-array overload; a missing file gives null
        /// with a path message.
        /// </summary>
        public byte[] GenerarLlaveUso(string rutaCer, string rutaKey, string passwordKey)
        {
            if (File.Exists(rutaCer) && File.Exists(rutaKey))
            {
                return GenerarLlaveUso(File.ReadAllBytes(rutaCer), File.ReadAllBytes(rutaKey), passwordKey);
            }
            else
            {
                _mensajeError = "La ruta de los archivos no es válida o el archivo no existe en la ruta especificada";
                return null;
            }
        }

        /// <summary>
        /// Works like the path overload but writes the PFX bytes to rutaGuardarLlaveUso, returning
        /// true only when the file was written; read and write exceptions are caught here and
        /// reported through MensajeError.
        /// </summary>
        public bool GenerarLlaveUso(string rutaCer, string rutaKey, string passwordKey, string rutaGuardarLlaveUso)
        {
            try
            {
                if (File.Exists(rutaCer) && File.Exists(rutaKey))
                {
                    var bytesAlmacen = GenerarLlaveUso(File.ReadAllBytes(rutaCer), File.ReadAllBytes(rutaKey),
                                                       passwordKey);
                    if (bytesAlmacen != null)
                    {
                        File.WriteAllBytes(rutaGuardarLlaveUso, bytesAlmacen);
                        return true;
                    }
                    return false;
                }
                _mensajeError = "La ruta de los archivos no es válida o el archivo no existe en la ruta especificada";
                return false;
            }
            catch (Exception ex)
            {
                _mensajeError = ex.Message;
                return false;
            }
        }

        public bool GenerarSelloDigitalPfx(string rutaPfx, string password, string cadena)
        {
            return false;
        }

        /// <summary>
        /// Signs cadenaOriginal with SHA256withRSA: the text is UTF-8 encoded, signed with the
        /// decrypted private key and stored as Base64 in Sello. A wrong password fails the first
        /// try block with the "Contraseña inválida" message, kept apart from signing errors caught
        /// in the second block.
        /// </summary>
        public bool GenerarSelloDigitalSHA2(byte[] key, string password, string cadenaOriginal)
        {
            AsymmetricKeyParameter keyAsim;
            try
            {
                keyAsim = PrivateKeyFactory.DecryptKey(password.ToCharArray(), key);
            }
            catch (Exception exi)
            {
                _mensajeError = "Contraseña inválida " + CGlobal.EnvuelveException(exi).Message;
                return false;
            }
            try
            {
                if (keyAsim != null)
                {
                    var sw = new StringWriter();
                    var pWrt = new PemWriter(sw);
                    pWrt.WriteObject(keyAsim);
                    sw.Close();

                    // SHA256withRSA is a PKCS#1 v1.5 RSA signature over a SHA-256 digest; a
                    // 2048-bit key gives 256 signature bytes, which become 344 Base64 characters.
                    ISigner sig = SignerUtilities.GetSigner("SHA256withRSA");
                    var message = System.Text.Encoding.UTF8.GetBytes(cadenaOriginal);

                    sig.Init(true, keyAsim);
                    sig.BlockUpdate(message, 0, message.Length);
                    var signature = sig.GenerateSignature();

                    _sello = Convert.ToBase64String(signature);
                }
                return true;
            }
            catch (Exception ex)
            {
                _mensajeError = "Error al generar Sello: " + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Same steps as GenerarSelloDigitalSHA2 but with SHA1WithRSA; this is the variant that
        /// GenerarSelloDigital and ValidarPareja call and that ValidarFirmaDocumento checks.
        /// </summary>
        public bool GenerarSelloDigitalSHA1(byte[] key, string password, string cadenaOriginal)
        {
            AsymmetricKeyParameter keyAsim;
            try
            {
                keyAsim = PrivateKeyFactory.DecryptKey(password.ToCharArray(), key);
            }
            catch (Exception exi)
            {
                _mensajeError = "Contraseña inválida " + CGlobal.EnvuelveException(exi).Message;
                return false;
            }
            try
            {
                if (keyAsim != null)
                {
                    var sw = new StringWriter();
                    var pWrt = new PemWriter(sw);
                    pWrt.WriteObject(keyAsim);
                    sw.Close();

                    ISigner sig = SignerUtilities.GetSigner("SHA1WithRSA");
                    var message = System.Text.Encoding.UTF8.GetBytes(cadenaOriginal);

                    sig.Init(true, keyAsim);
                    sig.BlockUpdate(message, 0, message.Length);
                    var signature = sig.GenerateSignature();
                    
                    _sello = Convert.ToBase64String(signature); 
                }
                return true;
            }
            catch (Exception ex)
            {
                _mensajeError = "Error al generar Sello: " + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Loads the key file and signs with SHA-1; the outer catch covers file reading, since the
        /// signing method catches its own errors.
        /// </summary>
        public bool GenerarSelloDigital(string rutaKey, string password, string cadenaOriginal)
        {
            try
            {
                if (File.Exists(rutaKey))
                {
                    return GenerarSelloDigitalSHA1(File.ReadAllBytes(rutaKey), password, cadenaOriginal);
                }
                _mensajeError = "Error al generar Sello, el archivo llave no existe: " + rutaKey;
                return false;
            }
            catch (Exception ex)
            {
                _mensajeError = "Error al generar Sello: " + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Treats the password as valid when PrivateKeyFactory can decrypt the key; the decrypted
        /// key is discarded and no certificate is involved.
        /// </summary>
        public bool Validar(byte[] keyFile, string password)
        {
            try
            {
                var keyAsim = PrivateKeyFactory.DecryptKey(password.ToCharArray(), keyFile);
                return true;
            }
            catch (Exception exi)
            {
                _mensajeError = "La clave del archivo no es válida. Error: " + exi.Message;
                return false;
            }
        }

        /// <summary>
        /// Checks that the file exists, then defers to the byte-array overload.
        /// </summary>
        public bool Validar(string rutaLlave, string password)
        {
            if (File.Exists(rutaLlave))
            {
                return Validar(File.ReadAllBytes(rutaLlave), password);
            }
            _mensajeError = "El archivo llave no existe en el directorio especificado";
            return false;
        }

        /// <summary>
        /// Verifies a Base64 signature over the UTF-8 bytes of the original string, using the
        /// public key of a certificate given as Base64 DER. A signature that does not match gives
        /// the P007 "Sello incorrecto" message, while any exception, such as bad Base64 or an
        /// unreadable certificate, gives the P007 "No pudo validarse" message.
        /// </summary>
        public bool ValidarFirmaDocumento(string sello, string cadenaOriginalDocumento, string certBase64)
        {
            try
            {
                var selloFirma = Convert.FromBase64String(sello);
                var messageBytesFirmar = System.Text.Encoding.UTF8.GetBytes(cadenaOriginalDocumento);
                var certificado = new X509Certificate(Convert.FromBase64String(certBase64));

                X509Certificate509 x509 = DotNetUtilities.FromX509Certificate(certificado);

                // Only SHA-1 signatures pass here, so a seal made with GenerarSelloDigitalSHA2
                // will not verify.
                ISigner sigVerifier = SignerUtilities.GetSigner("SHA1WithRSA");
                sigVerifier.Init(false, x509.GetPublicKey());
                sigVerifier.BlockUpdate(messageBytesFirmar, 0, messageBytesFirmar.Length);
                if (sigVerifier.VerifySignature(selloFirma))
                {
                    return true;
                }
                _mensajeError = "P007 Sello incorrecto, documento mal sellado";
                return false;
            }
            catch
            {
                _mensajeError = "P007 No pudo validarse el sello";
                return false;
            }
        }

        /// <summary>
        /// Checks that a key and a certificate belong together by signing a fixed message with the
        /// key and verifying it with the certificate's public key. The password is tested first, so
        /// a bad password gets its own message. The signing step overwrites Sello, and a readable
        /// certificate sets TipoCertificado even if verification then fails.
        /// </summary>
        public bool ValidarPareja(byte[] cerFile, byte[] keyFile, string password)
        {
            if (!Validar(keyFile, password))
            {
                _mensajeError = "La contraseña del archivo .key no es válida";
                return false;
            }
                // GenerarSelloDigitalSHA1 re-encodes the decoded text as UTF-8, so the bytes it
                // signs are the same as mensaje, which the verifier is fed below.
                var mensaje = System.Text.Encoding.UTF8.GetBytes("VALVIRA SYSTEMS, S.A. DE C.V.");
                string mensajeLeereable = System.Text.Encoding.UTF8.GetString(mensaje);
                if (GenerarSelloDigitalSHA1(keyFile, password, mensajeLeereable))
                {
                    var selloDigital = Convert.FromBase64String(_sello);
                    var certificado = new Utilerias.Certificado.Certificado();
                    if (!certificado.LeerCertificado(cerFile))
                    {
                        return false;
                    }
                    TipoCertificado = certificado.TipoCertificado;
                    // The certificate is rebuilt from the Base64 form that Certificado produced,
                    // then converted to BouncyCastle to get its public key.
                    var certSat = new X509Certificate(Convert.FromBase64String(certificado.CertificadoBase64));
                    X509Certificate509 x509 = DotNetUtilities.FromX509Certificate(certSat);
                    ISigner sigVerifier = SignerUtilities.GetSigner("SHA1WithRSA");
                    sigVerifier.Init(false, x509.GetPublicKey());
                    sigVerifier.BlockUpdate(mensaje, 0, mensaje.Length);
                    return sigVerifier.VerifySignature(selloDigital);
                }
                else
                {
                    return false;
                }   
        }

        /// <summary>
        /// Path overload: a missing file gives false with a message; otherwise both files are read
        /// and passed to the byte-array version.
        /// </summary>
        public bool ValidarPareja(string rutaCer, string rutaKey, string password)
        {
            if (File.Exists(rutaCer) && File.Exists(rutaKey))
            {
                return ValidarPareja(File.ReadAllBytes(rutaCer), File.ReadAllBytes(rutaKey), password);
            }
            _mensajeError = "No se pudo encontrar los archivos en la ruta especificada";
            return false;
        }

        /// <summary>
        /// Loads the PFX with an exportable key, takes its RSA private key and writes it as a PEM
        /// block to pathToSave. Exceptions are not caught, so a wrong password or a missing file
        /// reaches the caller. PersistKeySet keeps the imported key in its key container after the
        /// object is released.
        /// </summary>
        public bool ExtractKeyFromPfx(string fileNamePfx, string passwordPfx, string pathToSave)
        {
            var pfx = new X509Certificate2(fileNamePfx, passwordPfx, X509KeyStorageFlags.Exportable | X509KeyStorageFlags.PersistKeySet);
            var privateKey = pfx.PrivateKey as RSACryptoServiceProvider;

            var buffer = new MemoryStream();
            var outputStreamWriter = new StreamWriter(buffer);
            var output = new PemWriter(outputStreamWriter);
            var keys = DotNetUtilities.GetRsaKeyPair(privateKey);
            output.WriteObject(keys.Private);
            // The StreamWriter buffers the PEM text, so it must be flushed before the MemoryStream
            // is read.
            outputStreamWriter.Flush();
            File.WriteAllBytes(pathToSave, buffer.ToArray());
            return true;
        }

        /// <summary>
        /// Produces an encrypted PKCS#8 private key, the form that PrivateKeyFactory.DecryptKey
        /// reads back in Validar and the signing methods; the random salt makes each output differ
        /// for the same key and password.
        /// </summary>
        private static byte[] EncryptPrivateKey(AsymmetricKeyParameter privateKey, string password)
        {
            var salt = new byte[256];
            new SecureRandom().NextBytes(salt);
            byte[] encryptKey = PrivateKeyFactory.EncryptKey("PBEwithSHA-1and3-keyTripleDES-CBC", password.ToCharArray(), // Encryption Algorithm: PBEwith<digest>and<encryption>
                                                              salt,           // Salt: 256 bytes
                                                              2048,           // Number of Interations
                                                              privateKey);

            return encryptKey;
        }

        /// <summary>
        /// Splits a PFX into Certificado.cer (the DER certificate) and Llave.key (the private key
        /// re-encrypted with the PFX password) inside the pathToSave directory; if the PFX file
        /// does not exist, nothing happens and no error is recorded.
        /// </summary>
        public void ExtractCerKeyFromPfx(string fileNamePfx, string passwordPfx, string pathToSave)
        {
            if (File.Exists(fileNamePfx))
            {
                // create a .NET X509Certificate2 object from the .PFX file with passwordPfx as its password
                var certx509 = new X509Certificate2(fileNamePfx, passwordPfx, X509KeyStorageFlags.Exportable);

                var encryptKey = EncryptPrivateKey(DotNetUtilities.GetKeyPair(certx509.PrivateKey).Private, passwordPfx);

                File.WriteAllBytes(System.IO.Path.Combine(pathToSave, @"Certificado.cer"),
                                   certx509.Export(X509ContentType.Cert)); // save the public key
                File.WriteAllBytes(System.IO.Path.Combine(pathToSave, @"Llave.key"), encryptKey); // save the private key
            }
        }

        /// <summary>
        /// Loads a password-protected certificate blob and exports it again as PFX, calling Export
        /// without a password argument. Returns null when certificado is null or on any error, and
        /// sets MensajeError only in the error case.
        /// </summary>
        public byte[] CreaPFX(byte[] certificado, string password)
        {
            byte[] pfx = null;
            try
            {
                if (certificado != null)
                {
                    var cert = new X509Certificate2(certificado, password);
                    pfx = cert.Export(X509ContentType.Pfx);
                }
            }
            catch (Exception ex)
            {
                _mensajeError = ex.Message;
            }
            return pfx;
        }
    }
}
