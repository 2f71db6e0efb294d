/*
 * Maps the version 1.2 payroll complement onto classes that XmlSerializer reads and writes: Nomina
 * is the root, holding issuer, receiver, earnings, deductions, other payments and incapacities,
 * and each nested class becomes an element whose scalar members are attributes. Optional values
 * follow the serializer's XxxSpecified convention, so a flagged member is written only when its
 * companion flag is true. Dates live in DateTime properties that the serializer skips, exposed
 * through string twins formatted as yyyy-MM-dd. Nomina's own methods hand the object and its
 * nomina12 prefix mapping to SerializadorSat for text, bytes, files and streams, while
 * NominaAntiguedad separately turns two dates into a week count string.
 */
namespace QuasaRo.Complementos.Comprobante.Nomina
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Globalization;

    /// <summary>
    /// Complemento de nómina versión 1.2 (http://www.sat.gob.mx/nomina12)
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/nomina12")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/nomina12", IsNullable = false)]
    public class Nomina
    {
        /// <summary>
        /// Version is preset so a newly built instance already carries the 1.2 attribute without
        /// the caller setting it.
        /// </summary>
        public Nomina()
        {
            Version = "1.2";
        }

        [XmlElement]
        public NominaEmisor Emisor { get; set; }

        [XmlElement]
        public NominaReceptor Receptor { get; set; }

        [XmlElement]
        public NominaPercepciones Percepciones { get; set; }

        [XmlElement]
        public NominaDeducciones Deducciones { get; set; }

        /// <summary>
        /// With XmlArrayItem and no XmlArray, the list is written inside a wrapper element named
        /// OtrosPagos, with one OtroPago child per entry in list order.
        /// </summary>
        [XmlArrayItem("OtroPago", IsNullable = false)]
        public List<NominaOtroPago> OtrosPagos { get; set; }

        /// <summary>
        /// Computed from the list so the OtrosPagos wrapper is left out when the list is null or
        /// empty; the empty setter means whatever the serializer assigns while reading has no
        /// effect, so the getter stays the only source of truth. Incapacidades below follows the
        /// same pattern.
        /// </summary>
        [XmlIgnore]
        public bool OtrosPagosSpecified
        {
            get { return OtrosPagos != null && OtrosPagos.Count > 0; }
            set { }
        }

        [XmlArrayItem("Incapacidad", IsNullable = false)]
        public List<NominaIncapacidad> Incapacidades { get; set; }

        [XmlIgnore]
        public bool IncapacidadesSpecified
        {
            get { return Incapacidades != null && Incapacidades.Count > 0; }
            set { }
        }

        [XmlAttribute]
        public string Version { get; set; }

        /// <summary>
        /// TipoNomina has no Specified flag, so it is always written as the enum member name; an
        /// instance whose TipoNomina is never assigned emits O, the first member.
        /// </summary>
        [XmlAttribute]
        public c_TipoNomina TipoNomina { get; set; }

        /// <summary>
        /// Holds the payment date for code; the serializer skips it and reads and writes
        /// FechaPagoTexto instead.
        /// </summary>
        [XmlIgnore]
        public DateTime FechaPago { get; set; }

        [XmlAttribute("FechaPago")]
        public string FechaPagoTexto
        {
            // Formats only the date part with the invariant culture, so a FechaPago at 18:30 is
            // written as just that day's yyyy-MM-dd. With no Specified flag the attribute is
            // always emitted, so a date never assigned is written as 0001-01-01. Reading passes
            // the attribute text to SerializadorSat.LeerFecha. FechaInicialPagoTexto and
            // FechaFinalPagoTexto below work the same way.
            get { return FechaPago.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture); }
            set { FechaPago = SerializadorSat.LeerFecha(value); }
        }

        [XmlIgnore]
        public DateTime FechaInicialPago { get; set; }

        [XmlAttribute("FechaInicialPago")]
        public string FechaInicialPagoTexto
        {
            get { return FechaInicialPago.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture); }
            set { FechaInicialPago = SerializadorSat.LeerFecha(value); }
        }

        [XmlIgnore]
        public DateTime FechaFinalPago { get; set; }

        [XmlAttribute("FechaFinalPago")]
        public string FechaFinalPagoTexto
        {
            get { return FechaFinalPago.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture); }
            set { FechaFinalPago = SerializadorSat.LeerFecha(value); }
        }

        [XmlAttribute]
        public decimal NumDiasPagados { get; set; }

        [XmlAttribute]
        public decimal TotalPercepciones { get; set; }

        /// <summary>
        /// Starts false, so TotalPercepciones is omitted from the output even when non-zero until
        /// the caller sets this to true; when reading, the serializer sets it to true if the
        /// attribute is present. TotalDeducciones and TotalOtrosPagos follow the same rule.
        /// </summary>
        [XmlIgnore]
        public bool TotalPercepcionesSpecified { get; set; }

        [XmlAttribute]
        public decimal TotalDeducciones { get; set; }

        [XmlIgnore]
        public bool TotalDeduccionesSpecified { get; set; }

        [XmlAttribute]
        public decimal TotalOtrosPagos { get; set; }

        [XmlIgnore]
        public bool TotalOtrosPagosSpecified { get; set; }

        #region Métodos de Serialización

        /// <summary>
        /// Builds the prefix mapping handed to every serialization path, so the complement's
        /// elements carry the nomina12 prefix for its namespace.
        /// </summary>
        private static XmlSerializerNamespaces EspaciosXml()
        {
            return SerializadorSat.Espacios(
                "nomina12", "http://www.sat.gob.mx/nomina12");
        }

        /// <summary>
        /// Both Serialize overloads delegate to SerializadorSat with this object and the prefix
        /// mapping; the second overload also passes the caller's encoding.
        /// </summary>
        public virtual string Serialize()
        {
            return SerializadorSat.Serializar(this, EspaciosXml());
        }

        public virtual string Serialize(System.Text.Encoding encoding)
        {
            return SerializadorSat.Serializar(this, EspaciosXml(), encoding);
        }

        /// <summary>
        /// The readers are static, so no instance is needed; each one delegates to SerializadorSat
        /// for the string, stream or file path form.
        /// </summary>
        public static Nomina Deserialize(string input)
        {
            return SerializadorSat.Deserializar<Nomina>(input);
        }

        public static Nomina Deserialize(Stream s)
        {
            return SerializadorSat.Deserializar<Nomina>(s);
        }

        public virtual void SaveToFile(string fileName)
        {
            // File.WriteAllBytes creates the file, or completely replaces an existing one, with
            // the serialized bytes.
            File.WriteAllBytes(fileName, SerializadorSat.SerializarBytes(this, EspaciosXml()));
        }

        public static Nomina LoadFromFile(string fileName)
        {
            return SerializadorSat.CargarArchivo<Nomina>(fileName);
        }

        #endregion
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/nomina12")]
    public class NominaEmisor
    {
        [XmlElement]
        public NominaEmisorEntidadSNCF EntidadSNCF { get; set; }

        [XmlAttribute]
        public string Curp { get; set; }

        [XmlAttribute]
        public string RegistroPatronal { get; set; }

        [XmlAttribute]
        public string RfcPatronOrigen { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/nomina12")]
    public class NominaEmisorEntidadSNCF
    {
        /// <summary>
        /// OrigenRecurso is written as the enum member name and is always present on EntidadSNCF
        /// because it has no flag; MontoRecursoPropio below appears only when its flag is set.
        /// </summary>
        [XmlAttribute]
        public c_OrigenRecurso OrigenRecurso { get; set; }

        [XmlAttribute]
        public decimal MontoRecursoPropio { get; set; }

        [XmlIgnore]
        public bool MontoRecursoPropioSpecified { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/nomina12")]
    public class NominaReceptor
    {
        /// <summary>
        /// XmlElement on a list writes each entry as a SubContratacion element directly under
        /// Receptor, with no wrapper; a null or empty list writes nothing.
        /// </summary>
        [XmlElement("SubContratacion")]
        public List<NominaReceptorSubContratacion> SubContratacion { get; set; }

        [XmlAttribute]
        public string Curp { get; set; }

        [XmlAttribute]
        public string NumSeguridadSocial { get; set; }

        /// <summary>
        /// Optional date: the serializer uses the string twin below, and the Specified pair decides
        /// whether that attribute appears.
        /// </summary>
        [XmlIgnore]
        public DateTime FechaInicioRelLaboral { get; set; }

        [XmlAttribute("FechaInicioRelLaboral")]
        public string FechaInicioRelLaboralTexto
        {
            get { return FechaInicioRelLaboral.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture); }
            set { FechaInicioRelLaboral = SerializadorSat.LeerFecha(value); }
        }

        [XmlIgnore]
        public bool FechaInicioRelLaboralSpecified { get; set; }

        [XmlIgnore]
        public bool FechaInicioRelLaboralTextoSpecified
        {
            // The serializer looks for a flag named after the member it actually writes,
            // FechaInicioRelLaboralTexto, so this forwards to FechaInicioRelLaboralSpecified.
            // Callers set the latter, and reading sets it through here; without this forwarding
            // the date attribute would be written on every output.
            get { return FechaInicioRelLaboralSpecified; }
            set { FechaInicioRelLaboralSpecified = value; }
        }

        [XmlAttribute]
        public string Antigüedad { get; set; }

        [XmlAttribute]
        public string TipoContrato { get; set; }

        /// <summary>
        /// Written as the enum member name, Sí or No, and only when SindicalizadoSpecified is true.
        /// </summary>
        [XmlAttribute]
        public NominaReceptorSindicalizado Sindicalizado { get; set; }

        [XmlIgnore]
        public bool SindicalizadoSpecified { get; set; }

        /// <summary>
        /// Although TipoJornada is a string, its companion flag means it is written only after
        /// TipoJornadaSpecified is set to true. RiesgoPuesto and Banco work the same way, while
        /// strings without a flag, such as Puesto, are written whenever they are not null.
        /// </summary>
        [XmlAttribute]
        public string TipoJornada { get; set; }

        [XmlIgnore]
        public bool TipoJornadaSpecified { get; set; }

        [XmlAttribute]
        public string TipoRegimen { get; set; }

        [XmlAttribute]
        public string NumEmpleado { get; set; }

        [XmlAttribute]
        public string Departamento { get; set; }

        [XmlAttribute]
        public string Puesto { get; set; }

        [XmlAttribute]
        public string RiesgoPuesto { get; set; }

        [XmlIgnore]
        public bool RiesgoPuestoSpecified { get; set; }

        [XmlAttribute]
        public string PeriodicidadPago { get; set; }

        [XmlAttribute]
        public string Banco { get; set; }

        [XmlIgnore]
        public bool BancoSpecified { get; set; }

        [XmlAttribute]
        public string CuentaBancaria { get; set; }

        /// <summary>
        /// Decimal attributes are written in invariant form and keep the value's scale, so 350.50m
        /// appears as 350.50. This one and SalarioDiarioIntegrado appear only when their Specified
        /// flags are true.
        /// </summary>
        [XmlAttribute]
        public decimal SalarioBaseCotApor { get; set; }

        [XmlIgnore]
        public bool SalarioBaseCotAporSpecified { get; set; }

        [XmlAttribute]
        public decimal SalarioDiarioIntegrado { get; set; }

        [XmlIgnore]
        public bool SalarioDiarioIntegradoSpecified { get; set; }

        [XmlAttribute]
        public string ClaveEntFed { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/nomina12")]
    public class NominaReceptorSubContratacion
    {
        [XmlAttribute]
        public string RfcLabora { get; set; }

        [XmlAttribute]
        public decimal PorcentajeTiempo { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/nomina12")]
    public class NominaPercepciones
    {
        /// <summary>
        /// Each entry becomes a Percepcion element directly under Percepciones; the two optional
        /// child sections that follow are omitted when null.
        /// </summary>
        [XmlElement("Percepcion")]
        public List<NominaPercepcionesPercepcion> Percepcion { get; set; }

        [XmlElement]
        public NominaPercepcionesJubilacionPensionRetiro JubilacionPensionRetiro { get; set; }

        [XmlElement]
        public NominaPercepcionesSeparacionIndemnizacion SeparacionIndemnizacion { get; set; }

        [XmlAttribute]
        public decimal TotalSueldos { get; set; }

        [XmlIgnore]
        public bool TotalSueldosSpecified { get; set; }

        [XmlAttribute]
        public decimal TotalSeparacionIndemnizacion { get; set; }

        [XmlIgnore]
        public bool TotalSeparacionIndemnizacionSpecified { get; set; }

        [XmlAttribute]
        public decimal TotalJubilacionPensionRetiro { get; set; }

        [XmlIgnore]
        public bool TotalJubilacionPensionRetiroSpecified { get; set; }

        /// <summary>
        /// TotalGravado and TotalExento have no Specified flag, so they are always written, as 0
        /// when never assigned.
        /// </summary>
        [XmlAttribute]
        public decimal TotalGravado { get; set; }

        [XmlAttribute]
        public decimal TotalExento { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/nomina12")]
    public class NominaPercepcionesPercepcion
    {
        [XmlElement]
        public NominaPercepcionesPercepcionAccionesOTitulos AccionesOTitulos { get; set; }

        /// <summary>
        /// Entries are written inline as HorasExtra elements under their Percepcion; the int
        /// HorasExtra attribute inside each entry shares the name but belongs to the item class.
        /// </summary>
        [XmlElement("HorasExtra")]
        public List<NominaPercepcionesPercepcionHorasExtra> HorasExtra { get; set; }

        [XmlAttribute]
        public string TipoPercepcion { get; set; }

        [XmlAttribute]
        public string Clave { get; set; }

        [XmlAttribute]
        public string Concepto { get; set; }

        [XmlAttribute]
        public decimal ImporteGravado { get; set; }

        [XmlAttribute]
        public decimal ImporteExento { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/nomina12")]
    public class NominaPercepcionesPercepcionAccionesOTitulos
    {
        [XmlAttribute]
        public decimal ValorMercado { get; set; }

        [XmlAttribute]
        public decimal PrecioAlOtorgarse { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/nomina12")]
    public class NominaPercepcionesPercepcionHorasExtra
    {
        [XmlAttribute]
        public int Dias { get; set; }

        [XmlAttribute]
        public string TipoHoras { get; set; }

        [XmlAttribute]
        public int HorasExtra { get; set; }

        [XmlAttribute]
        public decimal ImportePagado { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/nomina12")]
    public class NominaPercepcionesJubilacionPensionRetiro
    {
        /// <summary>
        /// The three amounts with flags are each written only when their flag is true, while
        /// IngresoAcumulable and IngresoNoAcumulable are always written.
        /// </summary>
        [XmlAttribute]
        public decimal TotalUnaExhibicion { get; set; }

        [XmlIgnore]
        public bool TotalUnaExhibicionSpecified { get; set; }

        [XmlAttribute]
        public decimal TotalParcialidad { get; set; }

        [XmlIgnore]
        public bool TotalParcialidadSpecified { get; set; }

        [XmlAttribute]
        public decimal MontoDiario { get; set; }

        [XmlIgnore]
        public bool MontoDiarioSpecified { get; set; }

        [XmlAttribute]
        public decimal IngresoAcumulable { get; set; }

        [XmlAttribute]
        public decimal IngresoNoAcumulable { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/nomina12")]
    public class NominaPercepcionesSeparacionIndemnizacion
    {
        /// <summary>
        /// None of these attributes has a Specified flag, so all five are written whenever this
        /// section exists; NumAñosServicio is an int and emits 0 if never assigned.
        /// </summary>
        [XmlAttribute]
        public decimal TotalPagado { get; set; }

        [XmlAttribute]
        public int NumAñosServicio { get; set; }

        [XmlAttribute]
        public decimal UltimoSueldoMensOrd { get; set; }

        [XmlAttribute]
        public decimal IngresoAcumulable { get; set; }

        [XmlAttribute]
        public decimal IngresoNoAcumulable { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/nomina12")]
    public class NominaDeducciones
    {
        /// <summary>
        /// Deduccion entries are written inline under Deducciones, and both totals depend on their
        /// Specified flags.
        /// </summary>
        [XmlElement("Deduccion")]
        public List<NominaDeduccionesDeduccion> Deduccion { get; set; }

        [XmlAttribute]
        public decimal TotalOtrasDeducciones { get; set; }

        [XmlIgnore]
        public bool TotalOtrasDeduccionesSpecified { get; set; }

        [XmlAttribute]
        public decimal TotalImpuestosRetenidos { get; set; }

        [XmlIgnore]
        public bool TotalImpuestosRetenidosSpecified { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/nomina12")]
    public class NominaDeduccionesDeduccion
    {
        [XmlAttribute]
        public string TipoDeduccion { get; set; }

        [XmlAttribute]
        public string Clave { get; set; }

        [XmlAttribute]
        public string Concepto { get; set; }

        [XmlAttribute]
        public decimal Importe { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/nomina12")]
    public class NominaOtroPago
    {
        /// <summary>
        /// Each child section is emitted only when it is non-null; Importe is always written, and
        /// the string attributes are written when not null.
        /// </summary>
        [XmlElement]
        public NominaOtroPagoSubsidioAlEmpleo SubsidioAlEmpleo { get; set; }

        [XmlElement]
        public NominaOtroPagoCompensacionSaldosAFavor CompensacionSaldosAFavor { get; set; }

        [XmlAttribute]
        public string TipoOtroPago { get; set; }

        [XmlAttribute]
        public string Clave { get; set; }

        [XmlAttribute]
        public string Concepto { get; set; }

        [XmlAttribute]
        public decimal Importe { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/nomina12")]
    public class NominaOtroPagoSubsidioAlEmpleo
    {
        [XmlAttribute]
        public decimal SubsidioCausado { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/nomina12")]
    public class NominaOtroPagoCompensacionSaldosAFavor
    {
        [XmlAttribute]
        public decimal SaldoAFavor { get; set; }

        /// <summary>
        /// Año is a short, so reading fails on attribute text outside the range -32768 to 32767.
        /// </summary>
        [XmlAttribute]
        public short Año { get; set; }

        [XmlAttribute]
        public decimal RemanenteSalFav { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/nomina12")]
    public class NominaIncapacidad
    {
        [XmlAttribute]
        public int DiasIncapacidad { get; set; }

        [XmlAttribute]
        public string TipoIncapacidad { get; set; }

        /// <summary>
        /// Optional amount, written only when ImporteMonetarioSpecified is true; DiasIncapacidad is
        /// always written.
        /// </summary>
        [XmlAttribute]
        public decimal ImporteMonetario { get; set; }

        [XmlIgnore]
        public bool ImporteMonetarioSpecified { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/nomina12")]
    public enum c_TipoNomina
    {
        O,
        E,
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/nomina12")]
    public enum c_OrigenRecurso
    {
        IP,
        IF,
        IM,
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/nomina12")]
    public enum NominaReceptorSindicalizado
    {
        /// <summary>
        /// The serializer writes the member name itself, including the accent, as the attribute
        /// text, and accepts only that exact text when reading.
        /// </summary>
        Sí,
        No,
    }

    /// <summary>
    /// Cálculo de la antigüedad del receptor con la forma que pide el complemento (semanas: PnW)
    /// </summary>
    public static class NominaAntiguedad
    {
        /// <summary>
        /// Semanas completas entre el inicio de la relación laboral y la fecha final de pago,
        /// contando ambos días.
        /// </summary>
        public static string CalculaAntiguedadEmpleado(DateTime fechaInicioRelLaboral, DateTime fechaFinalPago)
        {
            // Date drops the time of day, and the +1 counts both end days: a final date 13 days
            // after the start gives 14 days, and the same day gives 1.
            int dias = (fechaFinalPago.Date - fechaInicioRelLaboral.Date).Days + 1;
            // A final date one day before the start already yields 0, and any earlier date would
            // be negative, so the count is clamped to produce P0W.
            if (dias < 0)
                dias = 0;
            // Integer division keeps only complete weeks: 14 days give P2W, 20 days also give P2W,
            // and 6 days give P0W. The invariant culture keeps the digits plain.
            return "P" + (dias / 7).ToString(CultureInfo.InvariantCulture) + "W";
        }
    }
}
