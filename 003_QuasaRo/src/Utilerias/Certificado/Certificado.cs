/*
 * Loads an X.509 certificate and exposes its dates, serial, issuer, subject and base64 form, then
 * checks whether it was issued by the SAT and belongs to a given RFC. LeerCertificado fills the
 * informational properties, while GetCertFromBase64 only sets Cert, and neither path feeds the
 * other. The byte and path overloads of ValidarCsdAutentico go through LeerCertificado and test
 * the properties it sets. The X509Certificate overload tests the object passed in and leaves the
 * properties untouched. Errors are reported through a false result and MensajeError, which is
 * overwritten but never cleared.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;

namespace QuasaRo.Utilerias.Certificado
{
    public class Certificado
    {
        /// <summary>
        /// Tipo del certificado (CSD o CIEC)
        /// </summary>
        public TipoCertificado TipoCertificado { get; private set; }

        /// <summary>
        /// Contiene el certificado en formato X509
        /// </summary>
        public X509Certificate Cert { get; private set; }

        /// <summary>
        /// Certificado en formato Base64
        /// </summary>
        public string CertificadoBase64 { get; private set; }

        /// <summary>
        /// Issuer o Emisor del certificado
        /// </summary>
        public string Issuer { get; private set; }

        /// <summary>
        /// Mensaje de error en el procesamiento del certificado
        /// </summary>
        public string MensajeError { get; private set; }

        /// <summary>
        /// Serie del certificado
        /// </summary>
        public string Serie { get; private set; }

        /// <summary>
        /// Propietario del certificado
        /// </summary>
        public string Subject { get; private set; }

        /// <summary>
        /// Fecha desde en que el certificado es valido
        /// </summary>
        public DateTime ValidoDesdeDateTime { get; private set; }

        /// <summary>
        /// Fecha desde en que el certificado es valido en formato string
        /// </summary>
        public string ValidoDesdeString { get; private set; }

        /// <summary>
        /// Fecha hasta en que el certificado ya no sera mas valido (Fecha de Caducidad)
        /// </summary>
        public DateTime ValidoHastaDateTime { get; private set; }

        /// <summary>
        /// Fecha hasta en que el certificado ya no sera mas valido (Fecha de Caducidad) en formato string
        /// </summary>
        public string ValidoHastaString { get; private set; }

        /// <summary>
        /// Establece el certificado X509 a partir de su representacion en base64.
        /// </summary>
        /// <param name="base64">Certificado en formato base64.</param>
        /// <returns>Regresa el valor booleano indicando que el certificado se cargo correctamente.</returns>
        public bool GetCertFromBase64(string base64)
        {
            try
            {
                // FromBase64String throws on null or malformed text, and the constructor throws on
                // bytes that are not a certificate; both end in the catch, and Cert keeps its
                // previous value.
                var z509 = Convert.FromBase64String(base64);
                Cert = new X509Certificate(z509);
                return true;
            }
            catch (Exception e)
            {
                MensajeError = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Lee un Certificado el cual viene en un Array de bytes.
        /// </summary>
        /// <param name="certificado">Certificado en forma de un Array de bytes.</param>
        /// <returns>Regresa un valor booleano señalando que el Certificado se leyo correctamente y las propiedades se establecieron correctamente.</returns>
        public bool LeerCertificado(byte[] certificado)
        {
            try
            {
                // Bytes that are not a certificate make this constructor throw, which the catch
                // below turns into a false result.
                var x509 = new X509Certificate2(certificado);
                var cadena = string.Empty;
                // The effective and expiration strings are local-time text in the current culture,
                // and Convert.ToDateTime parses them back with that same culture, so both steps
                // must run under one culture. ToString("s") then gives the sortable
                // yyyy-MM-ddTHH:mm:ss form.
                ValidoDesdeDateTime = Convert.ToDateTime(x509.GetEffectiveDateString());
                ValidoHastaDateTime = Convert.ToDateTime(x509.GetExpirationDateString());
                ValidoDesdeString = ValidoDesdeDateTime.ToString("s");
                ValidoHastaString = ValidoHastaDateTime.ToString("s");
                var numeroSerie = x509.GetSerialNumberString();
                // The dates are already assigned when this returns false, and no MensajeError is
                // set for this case.
                if (numeroSerie == null)
                    return false;
                // Keeps the characters at odd positions, which in the hex serial string are the
                // low digit of each byte. Example: "3330303031" keeps positions 1, 3, 5, 7 and 9
                // and gives "30001".
                for (var i = 0; i < numeroSerie.Length; i++)
                    if (i % 2 != 0)
                        cadena += numeroSerie.Substring(i, 1);
                Serie = cadena;
                // GetRawCertData returns the encoded certificate bytes, so this base64 text can be
                // passed back to GetCertFromBase64.
                CertificadoBase64 = Convert.ToBase64String(x509.GetRawCertData());
                Issuer = x509.Issuer;
                Subject = x509.Subject;
                // The type depends only on whether the subject text begins with SERIALNUMBER,
                // compared using the current culture; any other subject counts as Ciec.
                TipoCertificado = x509.Subject.StartsWith("SERIALNUMBER")
                    ? TipoCertificado.Csd
                    : TipoCertificado.Ciec;

                return true;
            }
            catch (Exception e)
            {
                MensajeError = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Lee un Certificado desde una ruta especifica.
        /// </summary>
        /// <param name="rutaCertificado">Certificado en formato de nombre de archivo completo.</param>
        /// <returns>Regresa un valor booleano señalando que el Certificado se leyo correctamente y las propiedades se establecieron correctamente.</returns>
        public bool LeerCertificado(string rutaCertificado)
        {
            // File.Exists also returns false for a null, empty or inaccessible path. A read error
            // after this check is outside any try and reaches the caller.
            if (File.Exists(rutaCertificado))
            {
                return LeerCertificado(File.ReadAllBytes(rutaCertificado));
            }
            MensajeError = "El certificado no existe en la ruta especificada: " + rutaCertificado;
            return false;
        }

        /// <summary>
        /// Valida que el certificado (.cer) es un CSD auténtico de la empresa.
        /// </summary>
        /// <param name="certificado">Certificado en formato X509.</param>
        /// <param name="rfcContribuyente">RFC del contribuyente.</param>
        /// <returns>Bool indicando si el certificado es válido.</returns>
        public bool ValidarCsdAutentico(X509Certificate certificado, string rfcContribuyente)
        {
            // Verifica que el certificado fue expedido por el SAT.
            if (!certificado.Issuer.Contains("Servicio de Administración Tributaria"))
            {
                // Contains is an ordinal, case-sensitive substring test, so the issuer must carry
                // the name with exactly this spelling and these accents.
                MensajeError = "El certificado no fue firmado por el SAT";
                return false;
            }
            // Verifica que el certificado sea de la empresa.
            if (certificado.Subject.Contains(rfcContribuyente.Trim().ToUpper()))
            {
                // The RFC is trimmed and upper-cased, then searched for anywhere in the subject.
                // rfcContribuyente must not be null, and an empty RFC matches every subject.
                return true;
            }
            MensajeError = "El certificado no pertenece a esta empresa";
            return false;
        }

        /// <summary>
        /// Valida que el certificado (.cer) es un CSD auténtico de la empresa.
        /// </summary>
        /// <param name="certificado">Certificado como un array de bytes.</param>
        /// <param name="rfcContribuyente">RFC del contribuyente.</param>
        /// <returns>Bool indicando si el certificado es válido.</returns>
        public bool ValidarCsdAutentico(byte[] certificado, string rfcContribuyente)
        {
            // LeerCertificado overwrites every informational property of this instance before the
            // checks, and when it fails its own MensajeError explains the false result.
            if (!LeerCertificado(certificado)) return false;
            // Verifica que el certificado fue expedido por el SAT.
            if (!Issuer.Contains("Servicio de Administración Tributaria"))
            {
                MensajeError = "El certificado no fue firmado por el SAT";
                return false;
            }
            // Verifica que el certificado sea de la empresa.
            if (Subject.Contains(rfcContribuyente.Trim().ToUpper()))
            {
                // These are the same tests as in the X509Certificate overload, but applied to the
                // Issuer and Subject that were just read.
                return true;
            }
            MensajeError = "El certificado no pertenece a esta empresa";
            return false;
        }

        /// <summary>
        /// Valida que el certificado (.cer) es un CSD auténtico de la empresa.
        /// </summary>
        /// <param name="rutaCertificado">Certificado (.cer).</param>
        /// <param name="rfcContribuyente">RFC del contribuyente.</param>
        /// <returns>Bool indicando si el certificado es válido.</returns>
        public bool ValidarCsdAutentico(string rutaCertificado, string rfcContribuyente)
        {
            if (File.Exists(rutaCertificado))
            {
                return ValidarCsdAutentico(File.ReadAllBytes(rutaCertificado), rfcContribuyente);
            }
            else
            {
                // Unlike LeerCertificado(string), this message does not include the path.
                MensajeError = "El certificado no existe en la ruta especificada";
                return false;
            }
        }
    }
}
