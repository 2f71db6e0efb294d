/*
 * Builds a notary-public complement step by step on one NotariosPublicos instance held by the
 * facade, then places it into a CFDI. The numbered methods fill sections in their intended order:
 * properties, operation data, notary data, then seller and buyer data. Each seller or buyer
 * section holds either a single person or a list of co-owners with percentages. Text inputs pass
 * through CGlobal helpers before they are stored. Either Cerrar method serializes the current
 * state and passes the XML, with the schema location, prefix and namespace, to
 * ComplementoComprobante.Agregar for a version 3.3 or 4.0 comprobante.
 */
using System;
using System.Collections.Generic;

namespace QuasaRo.Complementos.Comprobante.NotariosPublicos
{
    /// <summary>
    /// Arma el complemento de notarios públicos 1.0 (notariospublicos:NotariosPublicos)
    /// </summary>
    public class FachadaNotariosPublicos
    {
        /// <summary>
        /// Holds the namespace followed by its schema file, in the space-separated pair form that
        /// xsi:schemaLocation uses.
        /// </summary>
        private const string Ubicacion = "http://www.sat.gob.mx/notariospublicos http://www.sat.gob.mx/sitio_internet/cfd/notariospublicos/notariospublicos.xsd";
        private const string Prefijo = "notariospublicos";
        private const string Espacio = "http://www.sat.gob.mx/notariospublicos";

        /// <summary>
        /// This single instance is changed by every P method and read by the Cerrar methods;
        /// nothing resets it after closing, so later calls add to the same data.
        /// </summary>
        private readonly NotariosPublicos _notarios;

        public FachadaNotariosPublicos()
        {
            // NotariosPublicos' constructor already creates the empty DescInmuebles list, which
            // P01 relies on to call Add without a null check.
            _notarios = new NotariosPublicos { Version = "1.0" };
        }

        public void P01DescInmuebles(string tipoInmueble, string calle, string noExterior, string noInterior, string colonia,
            string localidad, string referencia, string municipio, string estado, string pais, string codigoPostal)
        {
            // Appends rather than replaces, so calling P01 once per property lists several
            // DescInmueble entries in call order. The postal code goes through its own CGlobal
            // helper instead of the string one.
            _notarios.DescInmuebles.Add(new NotariosPublicosDescInmueblesDescInmueble
            {
                TipoInmueble = CGlobal.GetSafeString(tipoInmueble),
                Calle = CGlobal.GetSafeString(calle),
                NoExterior = CGlobal.GetSafeString(noExterior),
                NoInterior = CGlobal.GetSafeString(noInterior),
                Colonia = CGlobal.GetSafeString(colonia),
                Localidad = CGlobal.GetSafeString(localidad),
                Referencia = CGlobal.GetSafeString(referencia),
                Municipio = CGlobal.GetSafeString(municipio),
                Estado = CGlobal.GetSafeString(estado),
                Pais = CGlobal.GetSafeString(pais),
                CodigoPostal = CGlobal.GetSafeCodigoPostal(codigoPostal)
            });
        }

        public void P02DatosOperacion(int numInstrumentoNotarial, DateTime fechaInstNotarial, decimal montoOperacion,
            decimal subtotal, decimal iva)
        {
            // Replaces any earlier operation data, so only the last call counts; .Date drops the
            // time of day, which the yyyy-MM-dd output would drop anyway.
            _notarios.DatosOperacion = new NotariosPublicosDatosOperacion
            {
                NumInstrumentoNotarial = numInstrumentoNotarial,
                FechaInstNotarial = fechaInstNotarial.Date,
                MontoOperacion = CGlobal.GetSafeDecimal(montoOperacion),
                Subtotal = CGlobal.GetSafeDecimal(subtotal),
                IVA = CGlobal.GetSafeDecimal(iva)
            };
        }

        public void P03DatosNotario(string curp, int numNotaria, string entidadFederativa, string adscripcion)
        {
            // Like P02, this replaces the notary data on each call.
            _notarios.DatosNotario = new NotariosPublicosDatosNotario
            {
                CURP = CGlobal.GetSafeString(curp),
                NumNotaria = numNotaria,
                EntidadFederativa = CGlobal.GetSafeString(entidadFederativa),
                Adscripcion = CGlobal.GetSafeString(adscripcion)
            };
        }

        /// <summary>
        /// Indica si los enajenantes son copropietarios o sociedad conyugal
        /// </summary>
        public void P04DatosEnajenante(bool copropiedad)
        {
            // Creates a fresh seller section and discards any sellers already added, so call it
            // before the P05 methods. The flag is stored as the literal text Si or No.
            _notarios.DatosEnajenante = new NotariosPublicosDatosEnajenante { CoproSocConyugalE = copropiedad ? "Si" : "No" };
        }

        public void P05DatosEnajenanteDatosUnEnajenante(string nombre, string apellidoPaterno, string apellidoMaterno, string rfc, string curp)
        {
            // When P04 was skipped, a single seller implies no co-ownership, so the section
            // defaults to No; an existing section keeps whatever flag it already had.
            if (_notarios.DatosEnajenante == null) P04DatosEnajenante(false);

            // Replaces any previous single seller rather than adding another one.
            _notarios.DatosEnajenante.DatosUnEnajenante = new NotariosPublicosDatosEnajenanteDatosUnEnajenante
            {
                Nombre = CGlobal.GetSafeString(nombre),
                ApellidoPaterno = CGlobal.GetSafeString(apellidoPaterno),
                ApellidoMaterno = CGlobal.GetSafeString(apellidoMaterno),
                RFC = CGlobal.GetSafeString(rfc),
                CURP = CGlobal.GetSafeString(curp)
            };
        }

        public void P05DatosEnajenanteDatosEnajenanteCopSC(string nombre, string apellidoPaterno, string apellidoMaterno, string rfc,
            string curp, decimal porcentaje)
        {
            // A co-owner implies co-ownership, so a missing section defaults to Si. The list is
            // created on first use, and each call appends one co-owner with its percentage.
            if (_notarios.DatosEnajenante == null) P04DatosEnajenante(true);
            if (_notarios.DatosEnajenante.DatosEnajenantesCopSC == null)
                _notarios.DatosEnajenante.DatosEnajenantesCopSC = new List<NotariosPublicosDatosEnajenanteDatosEnajenanteCopSC>();

            _notarios.DatosEnajenante.DatosEnajenantesCopSC.Add(new NotariosPublicosDatosEnajenanteDatosEnajenanteCopSC
            {
                Nombre = CGlobal.GetSafeString(nombre),
                ApellidoPaterno = CGlobal.GetSafeString(apellidoPaterno),
                ApellidoMaterno = CGlobal.GetSafeString(apellidoMaterno),
                RFC = CGlobal.GetSafeString(rfc),
                CURP = CGlobal.GetSafeString(curp),
                Porcentaje = CGlobal.GetSafeDecimal(porcentaje)
            });
        }

        /// <summary>
        /// Indica si los adquirientes son copropietarios o sociedad conyugal
        /// </summary>
        public void P06DatosAdquiriente(bool copropiedad)
        {
            // Mirrors P04 for buyers: it replaces the whole section, so it must come before the
            // P07 methods.
            _notarios.DatosAdquiriente = new NotariosPublicosDatosAdquiriente { CoproSocConyugalE = copropiedad ? "Si" : "No" };
        }

        public void P07DatosAdquirienteDatosUnAdquiriente(string nombre, string apellidoPaterno, string apellidoMaterno, string rfc, string curp)
        {
            // Defaults to No when P06 was skipped; an existing section keeps its flag, and any
            // previous single buyer is replaced.
            if (_notarios.DatosAdquiriente == null) P06DatosAdquiriente(false);

            _notarios.DatosAdquiriente.DatosUnAdquiriente = new NotariosPublicosDatosAdquirienteDatosUnAdquiriente
            {
                Nombre = CGlobal.GetSafeString(nombre),
                ApellidoPaterno = CGlobal.GetSafeString(apellidoPaterno),
                ApellidoMaterno = CGlobal.GetSafeString(apellidoMaterno),
                RFC = CGlobal.GetSafeString(rfc),
                CURP = CGlobal.GetSafeString(curp)
            };
        }

        public void P07DatosAdquirienteDatosAdquirientesCopSC(string nombre, string apellidoPaterno, string apellidoMaterno, string rfc,
            string curp, decimal porcentaje)
        {
            // Defaults to Si when P06 was skipped; co-owning buyers accumulate in call order.
            if (_notarios.DatosAdquiriente == null) P06DatosAdquiriente(true);
            if (_notarios.DatosAdquiriente.DatosAdquirientesCopSC == null)
                _notarios.DatosAdquiriente.DatosAdquirientesCopSC = new List<NotariosPublicosDatosAdquirienteDatosAdquirienteCopSC>();

            _notarios.DatosAdquiriente.DatosAdquirientesCopSC.Add(new NotariosPublicosDatosAdquirienteDatosAdquirienteCopSC
            {
                Nombre = CGlobal.GetSafeString(nombre),
                ApellidoPaterno = CGlobal.GetSafeString(apellidoPaterno),
                ApellidoMaterno = CGlobal.GetSafeString(apellidoMaterno),
                RFC = CGlobal.GetSafeString(rfc),
                CURP = CGlobal.GetSafeString(curp),
                Porcentaje = CGlobal.GetSafeDecimal(porcentaje)
            });
        }

        public void CerrarCfdv33(Cfdv33.Comprobante cfd)
        {
            // Serializes the whole complement at the moment of the call, so P calls made
            // afterwards do not change what was added to this comprobante. CerrarCfdv40 does the
            // same for a 4.0 comprobante.
            ComplementoComprobante.Agregar(cfd, _notarios.Serialize(), Ubicacion, Prefijo, Espacio);
        }

        public void CerrarCfdv40(Cfdv40.Comprobante cfd)
        {
            ComplementoComprobante.Agregar(cfd, _notarios.Serialize(), Ubicacion, Prefijo, Espacio);
        }
    }
}
