/*
 * Maps the version 1.3 folio auxiliary XML to objects. RepAuxFol holds DetAuxFol entries, each
 * identifying a journal entry by NumUnIdenPol and date and listing three kinds of receipts:
 * national CFDI receipts, other national receipts by series and folio, and foreign invoices.
 * Reading and writing go through SerializadorSat with the xsi and RepAux prefixes from
 * EspaciosXml. Each date is kept as a DateTime and reaches the serializer through a string twin,
 * and each optional exchange rate is governed by its TipCambSpecified flag.
 */
namespace QuasaRo.Contabilidad.V13.AuxiliarFolios
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// Auxiliar de folios de la contabilidad electrónica versión 1.3
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/esquemas/ContabilidadE/1_3/AuxiliarFolios")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/esquemas/ContabilidadE/1_3/AuxiliarFolios", IsNullable = false)]
    public class RepAuxFol
    {
        /// <summary>
        /// Emitted on every document as xsi:schemaLocation unless set to null. Input that lacks the
        /// attribute keeps this default.
        /// </summary>
        [XmlAttribute("schemaLocation", Namespace = "http://www.w3.org/2001/XMLSchema-instance")]
        public string xsiSchemaLocation = "http://www.sat.gob.mx/esquemas/ContabilidadE/1_3/AuxiliarFolios http://www.sat.gob.mx/esquemas/ContabilidadE/1_3/AuxiliarFolios/AuxiliarFolios_1_3.xsd";

        /// <summary>
        /// Runs before attributes are read on deserialization, so Version stays 1.3 when the input
        /// omits it.
        /// </summary>
        public RepAuxFol()
        {
            Version = "1.3";
        }

        [XmlElement("DetAuxFol")]
        public RepAuxFolDetAuxFol[] DetAuxFol { get; set; }

        [XmlAttribute]
        public string Version { get; set; }

        [XmlAttribute]
        public string RFC { get; set; }

        [XmlAttribute]
        public string Mes { get; set; }

        /// <summary>
        /// Written even when unset, as 0, because int has no Specified flag here.
        /// </summary>
        [XmlAttribute]
        public int Anio { get; set; }

        [XmlAttribute]
        public string TipoSolicitud { get; set; }

        [XmlAttribute]
        public string NumOrden { get; set; }

        [XmlAttribute]
        public string NumTramite { get; set; }

        [XmlAttribute]
        public string Sello { get; set; }

        [XmlAttribute]
        public string noCertificado { get; set; }

        [XmlAttribute]
        public string Certificado { get; set; }

        #region Métodos de Serialización

        /// <summary>
        /// The prefix here, RepAux, differs from the root element name. It is bound to the
        /// AuxiliarFolios namespace that XmlRoot and every child XmlType declare.
        /// </summary>
        private static XmlSerializerNamespaces EspaciosXml()
        {
            return SerializadorSat.Espacios(
                "xsi", "http://www.w3.org/2001/XMLSchema-instance",
                "RepAux", "http://www.sat.gob.mx/esquemas/ContabilidadE/1_3/AuxiliarFolios");
        }

        public virtual string Serialize()
        {
            return SerializadorSat.Serializar(this, EspaciosXml());
        }

        public virtual string Serialize(System.Text.Encoding encoding)
        {
            return SerializadorSat.Serializar(this, EspaciosXml(), encoding);
        }

        public static RepAuxFol Deserialize(string input)
        {
            return SerializadorSat.Deserializar<RepAuxFol>(input);
        }

        public static RepAuxFol Deserialize(Stream s)
        {
            return SerializadorSat.Deserializar<RepAuxFol>(s);
        }

        /// <summary>
        /// Serializes fully before writing, then creates or overwrites fileName in one call.
        /// </summary>
        public virtual void SaveToFile(string fileName)
        {
            File.WriteAllBytes(fileName, SerializadorSat.SerializarBytes(this, EspaciosXml()));
        }

        public static RepAuxFol LoadFromFile(string fileName)
        {
            return SerializadorSat.CargarArchivo<RepAuxFol>(fileName);
        }

        #endregion
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/esquemas/ContabilidadE/1_3/AuxiliarFolios")]
    public class RepAuxFolDetAuxFol
    {
        /// <summary>
        /// The three receipt arrays are independent, so an entry may carry any mix of them. A null
        /// array writes no elements.
        /// </summary>
        [XmlElement("ComprNal")]
        public RepAuxFolDetAuxFolComprNal[] ComprNal { get; set; }

        [XmlElement("ComprNalOtr")]
        public RepAuxFolDetAuxFolComprNalOtr[] ComprNalOtr { get; set; }

        [XmlElement("ComprExt")]
        public RepAuxFolDetAuxFolComprExt[] ComprExt { get; set; }

        [XmlAttribute]
        public string NumUnIdenPol { get; set; }

        /// <summary>
        /// Ignored by the serializer. FechaTexto is the member actually written and read under the
        /// Fecha attribute name.
        /// </summary>
        [XmlIgnore]
        public DateTime Fecha { get; set; }

        [XmlAttribute("Fecha")]
        public string FechaTexto
        {
            // Uses the invariant culture, so the es-MX culture that the facade sets on the thread
            // cannot alter the text. The output is a four-digit year, two-digit month and
            // two-digit day joined by hyphens, with the time of day dropped. An unset Fecha is
            // written as year 0001.
            get { return Fecha.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture); }
            // On reading, the attribute text is turned back into a DateTime by
            // SerializadorSat.LeerFecha.
            set { Fecha = SerializadorSat.LeerFecha(value); }
        }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/esquemas/ContabilidadE/1_3/AuxiliarFolios")]
    public class RepAuxFolDetAuxFolComprNal
    {
        [XmlAttribute]
        public string UUID_CFDI { get; set; }

        [XmlAttribute]
        public decimal MontoTotal { get; set; }

        [XmlAttribute]
        public string RFC { get; set; }

        [XmlAttribute]
        public string MetPagoAux { get; set; }

        [XmlAttribute]
        public string Moneda { get; set; }

        /// <summary>
        /// Written only when TipCambSpecified is true. XmlSerializer pairs a member with the bool
        /// named after it plus Specified, and sets that flag to true when the attribute is present
        /// on input.
        /// </summary>
        [XmlAttribute]
        public decimal TipCamb { get; set; }

        /// <summary>
        /// Callers that fill TipCamb must also set this to true, otherwise the rate is left out of
        /// the XML.
        /// </summary>
        [XmlIgnore]
        public bool TipCambSpecified { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/esquemas/ContabilidadE/1_3/AuxiliarFolios")]
    public class RepAuxFolDetAuxFolComprNalOtr
    {
        [XmlAttribute]
        public string CFD_CBB_Serie { get; set; }

        [XmlAttribute]
        public string CFD_CBB_NumFol { get; set; }

        [XmlAttribute]
        public decimal MontoTotal { get; set; }

        [XmlAttribute]
        public string RFC { get; set; }

        [XmlAttribute]
        public string MetPagoAux { get; set; }

        [XmlAttribute]
        public string Moneda { get; set; }

        /// <summary>
        /// Same rule as the national receipt: the rate appears only together with a true
        /// TipCambSpecified.
        /// </summary>
        [XmlAttribute]
        public decimal TipCamb { get; set; }

        [XmlIgnore]
        public bool TipCambSpecified { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/esquemas/ContabilidadE/1_3/AuxiliarFolios")]
    public class RepAuxFolDetAuxFolComprExt
    {
        [XmlAttribute]
        public string NumFactExt { get; set; }

        [XmlAttribute]
        public string TaxID { get; set; }

        [XmlAttribute]
        public decimal MontoTotal { get; set; }

        [XmlAttribute]
        public string MetPagoAux { get; set; }

        [XmlAttribute]
        public string Moneda { get; set; }

        /// <summary>
        /// Foreign invoices follow the same Specified pairing for their exchange rate.
        /// </summary>
        [XmlAttribute]
        public decimal TipCamb { get; set; }

        [XmlIgnore]
        public bool TipCambSpecified { get; set; }
    }
}
