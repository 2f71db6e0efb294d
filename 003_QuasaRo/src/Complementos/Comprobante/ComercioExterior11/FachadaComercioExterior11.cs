/*
 * Builds a single ComercioExterior step by step and then attaches it to a CFDI 3.3 comprobante.
 * The P-numbered methods each fill one part of the shared _comercioExterior, and CerrarCfdv33
 * serializes it and hands the XML, schema location, prefix and namespace to
 * ComplementoComprobante.Agregar. Order matters in one place: a recipient has to be added with
 * P07DestinatarioAgregar before P08DestinatarioAgregarDomicilio can find it. Every text input goes
 * through a CGlobal helper before it is stored.
 */
using System.Collections.Generic;
using System.Linq;

namespace QuasaRo.Complementos.Comprobante.ComercioExterior11
{
    /// <summary>
    /// Arma el complemento de comercio exterior 1.1 (cce11:ComercioExterior) y lo agrega a un CFDI 3.3
    /// </summary>
    public class FachadaComercioExterior11
    {
        /// <summary>
        /// The only state in the facade. Every P method writes into it, and CerrarCfdv33 reads it.
        /// </summary>
        private readonly ComercioExterior _comercioExterior;

        public FachadaComercioExterior11()
        {
            _comercioExterior = new ComercioExterior { Version = "1.1" };
        }

        /// <summary>
        /// Calling this sets all four Specified flags, so CertificadoOrigen, Subdivision,
        /// TipoCambioUSD and TotalUSD are written even when 0. TipoOperacion is overwritten with 2
        /// whatever was there before, and ClaveDePedimento keeps the A1 set by the ComercioExterior
        /// constructor. Only totalUSD goes through GetSafeDecimal; tipoCambioUSD is stored as
        /// passed.
        /// </summary>
        public void P01Generales(string motivoTraslado, int certificadoOrigen, string numCertificadoOrigen,
            string numeroExportadorConfiable, string incoterm, int subdivision, string observaciones, decimal tipoCambioUSD, decimal totalUSD)
        {
            // El motivo de traslado solo aplica a los comprobantes de traslado; vacío se omite.
            _comercioExterior.MotivoTraslado = CGlobal.GetSafeString(motivoTraslado);
            // Exportación definitiva (TipoOperacion 2), la que lleva certificado de origen y mercancías.
            _comercioExterior.TipoOperacion = "2";
            _comercioExterior.CertificadoOrigen = certificadoOrigen;
            _comercioExterior.CertificadoOrigenSpecified = true;
            _comercioExterior.Subdivision = subdivision;
            _comercioExterior.SubdivisionSpecified = true;
            _comercioExterior.NumCertificadoOrigen = CGlobal.GetSafeString(numCertificadoOrigen);
            _comercioExterior.NumeroExportadorConfiable = CGlobal.GetSafeString(numeroExportadorConfiable);
            _comercioExterior.Incoterm = CGlobal.GetSafeString(incoterm);
            _comercioExterior.Observaciones = CGlobal.GetSafeString(observaciones);
            _comercioExterior.TipoCambioUSD = tipoCambioUSD;
            _comercioExterior.TipoCambioUSDSpecified = true;
            _comercioExterior.TotalUSD = CGlobal.GetSafeDecimal(totalUSD);
            _comercioExterior.TotalUSDSpecified = true;
        }

        /// <summary>
        /// Writes into the Emisor that the ComercioExterior constructor created, so no null check
        /// is needed.
        /// </summary>
        public void P02Emisor(string curp)
        {
            _comercioExterior.Emisor.Curp = CGlobal.GetSafeString(curp);
        }

        /// <summary>
        /// The parameter order (localidad, referencia, colonia) differs from P06ReceptorDomicilio
        /// (colonia, localidad, referencia), so callers must match this signature. Each call
        /// replaces the whole domicile, and here the postal code goes through GetSafeCodigoPostal
        /// instead of GetSafeString.
        /// </summary>
        public void P03EmisorDomicilio(string calle, string numeroExterior, string numeroInterior, string localidad, string referencia,
            string colonia, string municipio, string estado, string pais, string codigoPostal)
        {
            _comercioExterior.Emisor.Domicilio = new ComercioExteriorEmisorDomicilio
            {
                Calle = CGlobal.GetSafeString(calle),
                NumeroExterior = CGlobal.GetSafeString(numeroExterior),
                NumeroInterior = CGlobal.GetSafeString(numeroInterior),
                Colonia = CGlobal.GetSafeString(colonia),
                Localidad = CGlobal.GetSafeString(localidad),
                Referencia = CGlobal.GetSafeString(referencia),
                Municipio = CGlobal.GetSafeString(municipio),
                Estado = CGlobal.GetSafeString(estado),
                Pais = CGlobal.GetSafeString(pais),
                CodigoPostal = CGlobal.GetSafeCodigoPostal(codigoPostal)
            };
        }

        public void P05Receptor(string numRegIdTrib)
        {
            _comercioExterior.Receptor.NumRegIdTrib = CGlobal.GetSafeString(numRegIdTrib);
        }

        /// <summary>
        /// Each call replaces the receiver's whole domicile object, so values from an earlier call
        /// are not merged in.
        /// </summary>
        public void P06ReceptorDomicilio(string calle, string numeroExterior, string numeroInterior, string colonia, string localidad,
            string referencia, string municipio, string estado, string pais, string codigoPostal)
        {
            _comercioExterior.Receptor.Domicilio = new ComercioExteriorReceptorDomicilio
            {
                Calle = CGlobal.GetSafeString(calle),
                NumeroExterior = CGlobal.GetSafeString(numeroExterior),
                NumeroInterior = CGlobal.GetSafeString(numeroInterior),
                Colonia = CGlobal.GetSafeString(colonia),
                Localidad = CGlobal.GetSafeString(localidad),
                Referencia = CGlobal.GetSafeString(referencia),
                Municipio = CGlobal.GetSafeString(municipio),
                Estado = CGlobal.GetSafeString(estado),
                Pais = CGlobal.GetSafeString(pais),
                CodigoPostal = CGlobal.GetSafeString(codigoPostal)
            };
        }

        /// <summary>
        /// The list is created on the first call, so Destinatario stays null and is not written if
        /// this method is never called. Duplicate NumRegIdTrib values are not rejected, so two
        /// calls with the same value add two recipients.
        /// </summary>
        public void P07DestinatarioAgregar(string numRegIdTrib, string nombre)
        {
            if (_comercioExterior.Destinatario == null)
                _comercioExterior.Destinatario = new List<ComercioExteriorDestinatario>();

            _comercioExterior.Destinatario.Add(new ComercioExteriorDestinatario
            {
                NumRegIdTrib = CGlobal.GetSafeString(numRegIdTrib),
                Nombre = CGlobal.GetSafeString(nombre)
            });
        }

        /// <summary>
        /// Agrega un domicilio al destinatario registrado con ese número de registro tributario
        /// </summary>
        public void P08DestinatarioAgregarDomicilio(string numRegIdTrib, string calle, string numeroExterior, string numeroInterior,
            string colonia, string localidad, string referencia, string municipio, string estado, string pais, string codigoPostal)
        {
            // The argument is normalized with the same helper P07 used when storing NumRegIdTrib,
            // so both sides of the comparison match. With duplicates, FirstOrDefault picks the
            // first: after two P07 calls with the same value, every domicile goes to the first
            // recipient.
            var destinatario = _comercioExterior.Destinatario?.FirstOrDefault(a => a.NumRegIdTrib == CGlobal.GetSafeString(numRegIdTrib));
            // An unknown NumRegIdTrib, or a call made before any P07, returns without adding
            // anything and without signalling an error.
            if (destinatario == null) return;

            destinatario.Domicilio.Add(new ComercioExteriorDestinatarioDomicilio
            {
                Calle = CGlobal.GetSafeString(calle),
                NumeroExterior = CGlobal.GetSafeString(numeroExterior),
                NumeroInterior = CGlobal.GetSafeString(numeroInterior),
                Colonia = CGlobal.GetSafeString(colonia),
                Localidad = CGlobal.GetSafeString(localidad),
                Referencia = CGlobal.GetSafeString(referencia),
                Municipio = CGlobal.GetSafeString(municipio),
                Estado = CGlobal.GetSafeString(estado),
                Pais = CGlobal.GetSafeString(pais),
                CodigoPostal = CGlobal.GetSafeString(codigoPostal)
            });
        }

        /// <summary>
        /// Each call appends one item. Once the first item is in, MercanciasSpecified becomes true
        /// and the Mercancias element is written. CantidadAduana and ValorUnitarioAduana are always
        /// flagged as specified, so a 0 is still written.
        /// </summary>
        public void P09MercanciasAgregar(string noIdentificacion, string fraccionArancelaria, decimal cantidadAduana,
            string unidadAduana, decimal valorUnitarioAduana, decimal valorDolares)
        {
            _comercioExterior.Mercancias.Add(new ComercioExteriorMercanciasMercancia
            {
                NoIdentificacion = CGlobal.GetSafeString(noIdentificacion),
                FraccionArancelaria = CGlobal.GetSafeString(fraccionArancelaria),
                CantidadAduana = cantidadAduana,
                CantidadAduanaSpecified = true,
                UnidadAduana = CGlobal.GetSafeString(unidadAduana),
                ValorUnitarioAduana = valorUnitarioAduana,
                ValorUnitarioAduanaSpecified = true,
                ValorDolares = CGlobal.GetSafeDecimal(valorDolares)
            });
        }

        /// <summary>
        /// The XML string is produced when this runs, so changes made through the facade afterwards
        /// are not part of what is passed to Agregar.
        /// </summary>
        public void CerrarCfdv33(Cfdv33.Comprobante cfd)
        {
            ComplementoComprobante.Agregar(cfd, _comercioExterior.Serialize(),
                "http://www.sat.gob.mx/ComercioExterior11 http://www.sat.gob.mx/sitio_internet/cfd/ComercioExterior11/ComercioExterior11.xsd",
                "cce11", "http://www.sat.gob.mx/ComercioExterior11");
        }
    }
}
