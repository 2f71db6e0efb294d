/*
 * Defines the XmlSerializer object model for the payment receipt complement 2.0, serialized with
 * the pago20 prefix. The root holds an optional Totales element and the Pago elements. Each
 * payment carries related documents, each with optional ImpuestosDR, plus an optional
 * payment-level ImpuestosP block. Optional numeric attributes use the XxxSpecified convention,
 * while the tax list wrappers compute their flags from the list contents. Serialization, parsing
 * and file I/O go through SerializadorSat.
 */
namespace QuasaRo.Complementos.Comprobante.Pagos20
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// Complemento para recepción de pagos versión 2.0 (http://www.sat.gob.mx/Pagos20)
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/Pagos20")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/Pagos20", IsNullable = false)]
    public class Pagos
    {
        public Pagos()
        {
            // An empty list lets callers append payments at once; Totales starts null and is
            // omitted until assigned.
            Pago = new List<PagosPago>();
            // New roots serialize Version="2.0"; a parsed document replaces it with its own value.
            Version = "2.0";
        }

        /// <summary>
        /// A null Totales writes no element.
        /// </summary>
        [XmlElement]
        public PagosTotales Totales { get; set; }

        [XmlElement("Pago")]
        public List<PagosPago> Pago { get; set; }

        [XmlAttribute]
        public string Version { get; set; }

        #region Métodos de Serialización

        /// <summary>
        /// Maps the pago20 prefix to the Pagos20 namespace for every serializing method below.
        /// </summary>
        private static XmlSerializerNamespaces EspaciosXml()
        {
            return SerializadorSat.Espacios(
                "pago20", "http://www.sat.gob.mx/Pagos20");
        }

        public virtual string Serialize()
        {
            return SerializadorSat.Serializar(this, EspaciosXml());
        }

        public virtual string Serialize(System.Text.Encoding encoding)
        {
            return SerializadorSat.Serializar(this, EspaciosXml(), encoding);
        }

        public static Pagos Deserialize(string input)
        {
            return SerializadorSat.Deserializar<Pagos>(input);
        }

        public static Pagos Deserialize(Stream s)
        {
            return SerializadorSat.Deserializar<Pagos>(s);
        }

        public virtual void SaveToFile(string fileName)
        {
            // Overwrites fileName with the serialized bytes.
            File.WriteAllBytes(fileName, SerializadorSat.SerializarBytes(this, EspaciosXml()));
        }

        public static Pagos LoadFromFile(string fileName)
        {
            return SerializadorSat.CargarArchivo<Pagos>(fileName);
        }

        #endregion
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/Pagos20")]
    public class PagosTotales
    {
        /// <summary>
        /// Each total is written only when its paired Specified flag is true, so a 0 with the flag
        /// set writes "0", while an unset flag writes nothing.
        /// </summary>
        [XmlAttribute]
        public decimal TotalRetencionesIVA { get; set; }

        [XmlIgnore]
        public bool TotalRetencionesIVASpecified { get; set; }

        [XmlAttribute]
        public decimal TotalRetencionesISR { get; set; }

        [XmlIgnore]
        public bool TotalRetencionesISRSpecified { get; set; }

        [XmlAttribute]
        public decimal TotalRetencionesIEPS { get; set; }

        [XmlIgnore]
        public bool TotalRetencionesIEPSSpecified { get; set; }

        /// <summary>
        /// Base and tax amounts come in separate pairs per rate, each with its own flag; setting
        /// only the base flag writes the base without the tax.
        /// </summary>
        [XmlAttribute]
        public decimal TotalTrasladosBaseIVA16 { get; set; }

        [XmlIgnore]
        public bool TotalTrasladosBaseIVA16Specified { get; set; }

        [XmlAttribute]
        public decimal TotalTrasladosImpuestoIVA16 { get; set; }

        [XmlIgnore]
        public bool TotalTrasladosImpuestoIVA16Specified { get; set; }

        [XmlAttribute]
        public decimal TotalTrasladosBaseIVA8 { get; set; }

        [XmlIgnore]
        public bool TotalTrasladosBaseIVA8Specified { get; set; }

        [XmlAttribute]
        public decimal TotalTrasladosImpuestoIVA8 { get; set; }

        [XmlIgnore]
        public bool TotalTrasladosImpuestoIVA8Specified { get; set; }

        [XmlAttribute]
        public decimal TotalTrasladosBaseIVA0 { get; set; }

        [XmlIgnore]
        public bool TotalTrasladosBaseIVA0Specified { get; set; }

        [XmlAttribute]
        public decimal TotalTrasladosImpuestoIVA0 { get; set; }

        [XmlIgnore]
        public bool TotalTrasladosImpuestoIVA0Specified { get; set; }

        [XmlAttribute]
        public decimal TotalTrasladosBaseIVAExento { get; set; }

        [XmlIgnore]
        public bool TotalTrasladosBaseIVAExentoSpecified { get; set; }

        /// <summary>
        /// MontoTotalPagos has no Specified flag, so it is always written, as 0 if never set.
        /// </summary>
        [XmlAttribute]
        public decimal MontoTotalPagos { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/Pagos20")]
    public class PagosPago
    {
        /// <summary>
        /// Related documents serialize as repeated DoctoRelacionado elements with no wrapper; a
        /// null list writes none.
        /// </summary>
        [XmlElement("DoctoRelacionado")]
        public List<PagosPagoDoctoRelacionado> DoctoRelacionado { get; set; }

        /// <summary>
        /// A null ImpuestosP writes no element for the payment.
        /// </summary>
        [XmlElement]
        public PagosPagoImpuestosP ImpuestosP { get; set; }

        [XmlIgnore]
        public DateTime FechaPago { get; set; }

        [XmlAttribute("FechaPago")]
        public string FechaPagoTexto
        {
            // The fixed invariant pattern gives seconds precision with no fraction or offset,
            // whatever the machine's culture.
            get { return FechaPago.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture); }
            set { FechaPago = SerializadorSat.LeerFecha(value); }
        }

        [XmlAttribute]
        public string FormaDePagoP { get; set; }

        [XmlAttribute]
        public string MonedaP { get; set; }

        /// <summary>
        /// Written only when TipoCambioPSpecified is true; otherwise the stored number is ignored.
        /// </summary>
        [XmlAttribute]
        public decimal TipoCambioP { get; set; }

        [XmlIgnore]
        public bool TipoCambioPSpecified { get; set; }

        /// <summary>
        /// Monto has no Specified flag and is always written.
        /// </summary>
        [XmlAttribute]
        public decimal Monto { get; set; }

        [XmlAttribute]
        public string NumOperacion { get; set; }

        [XmlAttribute]
        public string RfcEmisorCtaOrd { get; set; }

        [XmlAttribute]
        public string NomBancoOrdExt { get; set; }

        [XmlAttribute]
        public string CtaOrdenante { get; set; }

        [XmlAttribute]
        public string RfcEmisorCtaBen { get; set; }

        [XmlAttribute]
        public string CtaBeneficiario { get; set; }

        [XmlAttribute]
        public string TipoCadPago { get; set; }

        /// <summary>
        /// Written as Base64 text; a null array leaves the attribute out.
        /// </summary>
        [XmlAttribute]
        public byte[] CertPago { get; set; }

        [XmlAttribute]
        public string CadPago { get; set; }

        [XmlAttribute]
        public byte[] SelloPago { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/Pagos20")]
    public class PagosPagoDoctoRelacionado
    {
        /// <summary>
        /// A null ImpuestosDR leaves the document without a tax child element.
        /// </summary>
        [XmlElement]
        public PagosPagoDoctoRelacionadoImpuestosDR ImpuestosDR { get; set; }

        [XmlAttribute]
        public string IdDocumento { get; set; }

        [XmlAttribute]
        public string Serie { get; set; }

        [XmlAttribute]
        public string Folio { get; set; }

        [XmlAttribute]
        public string MonedaDR { get; set; }

        /// <summary>
        /// EquivalenciaDR is the only optional number in a related document and needs
        /// EquivalenciaDRSpecified set to appear.
        /// </summary>
        [XmlAttribute]
        public decimal EquivalenciaDR { get; set; }

        [XmlIgnore]
        public bool EquivalenciaDRSpecified { get; set; }

        [XmlAttribute]
        public string NumParcialidad { get; set; }

        /// <summary>
        /// The three balances have no Specified flags, so they are always written, as 0 when unset.
        /// </summary>
        [XmlAttribute]
        public decimal ImpSaldoAnt { get; set; }

        [XmlAttribute]
        public decimal ImpPagado { get; set; }

        [XmlAttribute]
        public decimal ImpSaldoInsoluto { get; set; }

        [XmlAttribute]
        public string ObjetoImpDR { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/Pagos20")]
    public class PagosPagoDoctoRelacionadoImpuestosDR
    {
        /// <summary>
        /// Without XmlArray, the property name becomes a RetencionesDR wrapper holding one
        /// RetencionDR per item.
        /// </summary>
        [XmlArrayItem("RetencionDR", IsNullable = false)]
        public List<PagosPagoDoctoRelacionadoImpuestosDRRetencionDR> RetencionesDR { get; set; }

        [XmlIgnore]
        public bool RetencionesDRSpecified
        {
            // True only for a non-empty list, which prevents an empty RetencionesDR wrapper; the
            // no-op setter ignores what the serializer assigns on read.
            get { return RetencionesDR != null && RetencionesDR.Count > 0; }
            set { }
        }

        [XmlArrayItem("TrasladoDR", IsNullable = false)]
        public List<PagosPagoDoctoRelacionadoImpuestosDRTrasladoDR> TrasladosDR { get; set; }

        [XmlIgnore]
        public bool TrasladosDRSpecified
        {
            // The same rule keeps an empty TrasladosDR wrapper out of the output.
            get { return TrasladosDR != null && TrasladosDR.Count > 0; }
            set { }
        }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/Pagos20")]
    public class PagosPagoDoctoRelacionadoImpuestosDRRetencionDR
    {
        /// <summary>
        /// No retention attribute has a Specified flag, so all five are always written, with
        /// strings only when not null.
        /// </summary>
        [XmlAttribute]
        public decimal BaseDR { get; set; }

        [XmlAttribute]
        public string ImpuestoDR { get; set; }

        [XmlAttribute]
        public string TipoFactorDR { get; set; }

        [XmlAttribute]
        public decimal TasaOCuotaDR { get; set; }

        [XmlAttribute]
        public decimal ImporteDR { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/Pagos20")]
    public class PagosPagoDoctoRelacionadoImpuestosDRTrasladoDR
    {
        [XmlAttribute]
        public decimal BaseDR { get; set; }

        [XmlAttribute]
        public string ImpuestoDR { get; set; }

        [XmlAttribute]
        public string TipoFactorDR { get; set; }

        /// <summary>
        /// TasaOCuotaDR and ImporteDR are optional and need their flags; BaseDR is always written.
        /// </summary>
        [XmlAttribute]
        public decimal TasaOCuotaDR { get; set; }

        [XmlIgnore]
        public bool TasaOCuotaDRSpecified { get; set; }

        [XmlAttribute]
        public decimal ImporteDR { get; set; }

        [XmlIgnore]
        public bool ImporteDRSpecified { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/Pagos20")]
    public class PagosPagoImpuestosP
    {
        /// <summary>
        /// The payment-level lists follow the same wrapper pattern, producing RetencionesP with
        /// RetencionP items.
        /// </summary>
        [XmlArrayItem("RetencionP", IsNullable = false)]
        public List<PagosPagoImpuestosPRetencionP> RetencionesP { get; set; }

        [XmlIgnore]
        public bool RetencionesPSpecified
        {
            // Non-empty lists only; with the empty setter, deserialization cannot change the
            // result.
            get { return RetencionesP != null && RetencionesP.Count > 0; }
            set { }
        }

        [XmlArrayItem("TrasladoP", IsNullable = false)]
        public List<PagosPagoImpuestosPTrasladoP> TrasladosP { get; set; }

        [XmlIgnore]
        public bool TrasladosPSpecified
        {
            // The same rule applies to the TrasladosP wrapper.
            get { return TrasladosP != null && TrasladosP.Count > 0; }
            set { }
        }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/Pagos20")]
    public class PagosPagoImpuestosPRetencionP
    {
        [XmlAttribute]
        public string ImpuestoP { get; set; }

        /// <summary>
        /// Both retention attributes are always written.
        /// </summary>
        [XmlAttribute]
        public decimal ImporteP { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/Pagos20")]
    public class PagosPagoImpuestosPTrasladoP
    {
        [XmlAttribute]
        public decimal BaseP { get; set; }

        [XmlAttribute]
        public string ImpuestoP { get; set; }

        [XmlAttribute]
        public string TipoFactorP { get; set; }

        /// <summary>
        /// Written only when TasaOCuotaPSpecified is set, while BaseP is always written.
        /// </summary>
        [XmlAttribute]
        public decimal TasaOCuotaP { get; set; }

        [XmlIgnore]
        public bool TasaOCuotaPSpecified { get; set; }

        /// <summary>
        /// ImporteP likewise depends on ImportePSpecified.
        /// </summary>
        [XmlAttribute]
        public decimal ImporteP { get; set; }

        [XmlIgnore]
        public bool ImportePSpecified { get; set; }
    }
}
