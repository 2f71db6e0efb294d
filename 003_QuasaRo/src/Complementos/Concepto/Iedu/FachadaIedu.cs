/*
 * Builds the private school concept complement element from student data and attaches it to a
 * concept of a CFDI 3.2, 3.3 or 4.0 comprobante, then registers the schema location, prefix and
 * namespace on the comprobante. The string overloads first map the education level text to the
 * enum through LeerNivelEducativo and then delegate to the enum overloads. Nodo serializes the
 * model and reparses it into an XmlElement for ComplementoConcepto.
 */
namespace QuasaRo.Complementos.Concepto.Iedu
{
    using System;
    using System.Xml;

    /// <summary>
    /// Agrega el complemento concepto de instituciones educativas privadas (iedu:instEducativas) a un concepto
    /// </summary>
    public class FachadaIedu
    {
        private const string Ubicacion = "http://www.sat.gob.mx/iedu http://www.sat.gob.mx/sitio_internet/cfd/iedu/iedu.xsd";
        private const string Prefijo = "iedu";
        private const string Espacio = "http://www.sat.gob.mx/iedu";

        /// <summary>
        /// Acepta el nombre del valor del enumerado o el texto del catálogo ("Profesional técnico"...)
        /// </summary>
        public static instEducativasNivelEducativo LeerNivelEducativo(string nivelEducativo)
        {
            // Only plain spaces are removed, so "Profesional técnico" is compared as
            // "Profesionaltécnico", while tabs and accents stay as given; null becomes an empty
            // string, which matches no enum name and ends in the exception.
            string buscado = (nivelEducativo ?? string.Empty).Replace(" ", string.Empty);
            // Returns the first enum value whose name equals the text, ignoring case under the
            // current culture.
            foreach (instEducativasNivelEducativo nivel in Enum.GetValues(typeof(instEducativasNivelEducativo)))
            {
                if (string.Equals(nivel.ToString(), buscado, StringComparison.CurrentCultureIgnoreCase))
                    return nivel;
            }
            // Any text that matches no name raises a plain Exception whose message quotes the
            // original input.
            throw new Exception("El nivel educativo '" + nivelEducativo + "' no pertenece al catálogo del complemento iedu");
        }

        /// <summary>
        /// Each call builds a fresh model and XmlDocument, so the returned element is never shared
        /// between concepts.
        /// </summary>
        private static XmlElement Nodo(string nombreAlumno, string curp, instEducativasNivelEducativo nivelEducativo, string autRvoe, string rfcPago)
        {
            var iedu = new instEducativas
            {
                nombreAlumno = CGlobal.GetSafeString(nombreAlumno),
                CURP = CGlobal.GetSafeString(curp),
                nivelEducativo = nivelEducativo,
                autRVOE = CGlobal.GetSafeString(autRvoe),
                rfcPago = CGlobal.GetSafeString(rfcPago)
            };
            var xml = new XmlDocument();
            xml.LoadXml(iedu.Serialize());
            return xml.DocumentElement;
        }

        public void AgregarComplementoIedu(string nombreAlumno, string curp, instEducativasNivelEducativo nivelEducativo, string autRvoe, string rfcPago,
            Cfdv32.ComprobanteConcepto concepto, Cfdv32.Comprobante cfd)
        {
            ComplementoConcepto.Agregar(concepto, Nodo(nombreAlumno, curp, nivelEducativo, autRvoe, rfcPago));
            // Registered on every call, even when several concepts receive the complement.
            cfd.AddXsiSchemaLocationNameSpaces(Ubicacion, Prefijo, Espacio);
        }

        public void AgregarComplementoIedu(string nombreAlumno, string curp, instEducativasNivelEducativo nivelEducativo, string autRvoe, string rfcPago,
            Cfdv33.ComprobanteConcepto concepto, Cfdv33.Comprobante cfd)
        {
            ComplementoConcepto.Agregar(concepto, Nodo(nombreAlumno, curp, nivelEducativo, autRvoe, rfcPago));
            cfd.AddXsiSchemaLocationNameSpaces(Ubicacion, Prefijo, Espacio);
        }

        public void AgregarComplementoIedu(string nombreAlumno, string curp, string nivelEducativo, string autRvoe, string rfcPago,
            Cfdv33.ComprobanteConcepto concepto, Cfdv33.Comprobante cfd)
        {
            // The level is converted before anything is attached, so an unknown level leaves the
            // concept and the comprobante unchanged.
            AgregarComplementoIedu(nombreAlumno, curp, LeerNivelEducativo(nivelEducativo), autRvoe, rfcPago, concepto, cfd);
        }

        public void AgregarComplementoIedu(string nombreAlumno, string curp, instEducativasNivelEducativo nivelEducativo, string autRvoe, string rfcPago,
            Cfdv40.ComprobanteConcepto concepto, Cfdv40.Comprobante cfd)
        {
            ComplementoConcepto.Agregar(concepto, Nodo(nombreAlumno, curp, nivelEducativo, autRvoe, rfcPago));
            cfd.AddXsiSchemaLocationNameSpaces(Ubicacion, Prefijo, Espacio);
        }

        public void AgregarComplementoIedu(string nombreAlumno, string curp, string nivelEducativo, string autRvoe, string rfcPago,
            Cfdv40.ComprobanteConcepto concepto, Cfdv40.Comprobante cfd)
        {
            AgregarComplementoIedu(nombreAlumno, curp, LeerNivelEducativo(nivelEducativo), autRvoe, rfcPago, concepto, cfd);
        }
    }
}
