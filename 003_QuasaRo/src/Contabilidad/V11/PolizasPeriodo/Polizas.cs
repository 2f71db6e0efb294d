/*
 * Maps the period journal: Polizas holds repeated Poliza entries, each Poliza holds Transaccion
 * lines, and each line holds lists of supporting documents (national CFDI, other national and
 * foreign) and payments (cheque, transfer and other method). Dates are stored as DateTime and
 * carried as yyyy-MM-dd text through a FechaTexto property at every level that has a date. Unlike
 * the folio ledger, exchange rates here have no Specified flag, so they are always written.
 * Reading and writing the whole tree goes through SerializadorSat with the PLZ and xsi prefixes.
 */
namespace QuasaRo.Contabilidad.V11.PolizasPeriodo
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// Pólizas del periodo de la contabilidad electrónica versión 1.1
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/esquemas/ContabilidadE/1_1/PolizasPeriodo")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/esquemas/ContabilidadE/1_1/PolizasPeriodo", IsNullable = false)]
    public class Polizas
    {
        /// <summary>
        /// Initialised for each new instance and written as xsi:schemaLocation; the xsi prefix
        /// comes from EspaciosXml.
        /// </summary>
        [XmlAttribute("schemaLocation", Namespace = "http://www.w3.org/2001/XMLSchema-instance")]
        public string xsiSchemaLocation = "http://www.sat.gob.mx/esquemas/ContabilidadE/1_1/PolizasPeriodo http://www.sat.gob.mx/esquemas/ContabilidadE/1_1/PolizasPeriodo/PolizasPeriodo_1_1.xsd";

        public Polizas()
        {
            Version = "1.1";
        }

        /// <summary>
        /// There is no wrapper element: each Poliza is a direct child of the root, and a null list
        /// writes none.
        /// </summary>
        [XmlElement("Poliza")]
        public List<PolizasPoliza> Poliza { get; set; }

        [XmlAttribute]
        public string Version { get; set; }

        [XmlAttribute]
        public string RFC { get; set; }

        [XmlAttribute]
        public string Mes { get; set; }

        /// <summary>
        /// Always written; 0 when unset.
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
        /// PLZ is the prefix used for the journal namespace; the map is rebuilt on each call.
        /// </summary>
        private static XmlSerializerNamespaces EspaciosXml()
        {
            return SerializadorSat.Espacios(
                "xsi", "http://www.w3.org/2001/XMLSchema-instance",
                "PLZ", "http://www.sat.gob.mx/esquemas/ContabilidadE/1_1/PolizasPeriodo");
        }

        public virtual string Serialize()
        {
            return SerializadorSat.Serializar(this, EspaciosXml());
        }

        public virtual string Serialize(System.Text.Encoding encoding)
        {
            return SerializadorSat.Serializar(this, EspaciosXml(), encoding);
        }

        public static Polizas Deserialize(string input)
        {
            return SerializadorSat.Deserializar<Polizas>(input);
        }

        public static Polizas Deserialize(Stream s)
        {
            return SerializadorSat.Deserializar<Polizas>(s);
        }

        public virtual void SaveToFile(string fileName)
        {
            File.WriteAllBytes(fileName, SerializadorSat.SerializarBytes(this, EspaciosXml()));
        }

        public static Polizas LoadFromFile(string fileName)
        {
            return SerializadorSat.CargarArchivo<Polizas>(fileName);
        }

        #endregion
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/esquemas/ContabilidadE/1_1/PolizasPeriodo")]
    public class PolizasPoliza
    {
        /// <summary>
        /// Each Transaccion is a direct child element of its Poliza.
        /// </summary>
        [XmlElement("Transaccion")]
        public List<PolizasPolizaTransaccion> Transaccion { get; set; }

        [XmlAttribute]
        public string NumUnIdenPol { get; set; }

        /// <summary>
        /// Not serialized itself; FechaTexto writes it under the name Fecha.
        /// </summary>
        [XmlIgnore]
        public DateTime Fecha { get; set; }

        [XmlAttribute("Fecha")]
        public string FechaTexto
        {
            // Invariant-culture yyyy-MM-dd gives 7 July 2015 as "2015-07-07" on any machine, and
            // an unset date as "0001-01-01"; incoming text goes through SerializadorSat.LeerFecha.
            get { return Fecha.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture); }
            set { Fecha = SerializadorSat.LeerFecha(value); }
        }

        [XmlAttribute]
        public string Concepto { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/esquemas/ContabilidadE/1_1/PolizasPeriodo")]
    public class PolizasPolizaTransaccion
    {
        /// <summary>
        /// The six lists are written in declaration order, so a line's CompNal elements come before
        /// CompNalOtr, CompExt, Cheque, Transferencia and OtrMetodoPago, whatever order they were
        /// filled in.
        /// </summary>
        [XmlElement("CompNal")]
        public List<PolizasPolizaTransaccionCompNal> CompNal { get; set; }

        [XmlElement("CompNalOtr")]
        public List<PolizasPolizaTransaccionCompNalOtr> CompNalOtr { get; set; }

        [XmlElement("CompExt")]
        public List<PolizasPolizaTransaccionCompExt> CompExt { get; set; }

        [XmlElement("Cheque")]
        public List<PolizasPolizaTransaccionCheque> Cheque { get; set; }

        [XmlElement("Transferencia")]
        public List<PolizasPolizaTransaccionTransferencia> Transferencia { get; set; }

        [XmlElement("OtrMetodoPago")]
        public List<PolizasPolizaTransaccionOtrMetodoPago> OtrMetodoPago { get; set; }

        [XmlAttribute]
        public string NumCta { get; set; }

        [XmlAttribute]
        public string DesCta { get; set; }

        [XmlAttribute]
        public string Concepto { get; set; }

        /// <summary>
        /// Debe and Haber are both always written, so a debit-only line still carries Haber="0".
        /// </summary>
        [XmlAttribute]
        public decimal Debe { get; set; }

        [XmlAttribute]
        public decimal Haber { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/esquemas/ContabilidadE/1_1/PolizasPeriodo")]
    public class PolizasPolizaTransaccionCompNal
    {
        [XmlAttribute]
        public string UUID_CFDI { get; set; }

        [XmlAttribute]
        public string RFC { get; set; }

        [XmlAttribute]
        public decimal MontoTotal { get; set; }

        [XmlAttribute]
        public string Moneda { get; set; }

        /// <summary>
        /// There is no TipCambSpecified here, so the attribute is always present: a document whose
        /// rate was never set writes TipCamb="0".
        /// </summary>
        [XmlAttribute]
        public decimal TipCamb { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/esquemas/ContabilidadE/1_1/PolizasPeriodo")]
    public class PolizasPolizaTransaccionCompNalOtr
    {
        [XmlAttribute]
        public string CFD_CBB_Serie { get; set; }

        [XmlAttribute]
        public string CFD_CBB_NumFol { get; set; }

        [XmlAttribute]
        public string RFC { get; set; }

        [XmlAttribute]
        public decimal MontoTotal { get; set; }

        [XmlAttribute]
        public string Moneda { get; set; }

        /// <summary>
        /// As with CompNal, this is always written, as 0 when unset.
        /// </summary>
        [XmlAttribute]
        public decimal TipCamb { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/esquemas/ContabilidadE/1_1/PolizasPeriodo")]
    public class PolizasPolizaTransaccionCompExt
    {
        [XmlAttribute]
        public string NumFactExt { get; set; }

        [XmlAttribute]
        public string TaxID { get; set; }

        [XmlAttribute]
        public decimal MontoTotal { get; set; }

        [XmlAttribute]
        public string Moneda { get; set; }

        /// <summary>
        /// Always written, as 0 when unset.
        /// </summary>
        [XmlAttribute]
        public decimal TipCamb { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/esquemas/ContabilidadE/1_1/PolizasPeriodo")]
    public class PolizasPolizaTransaccionCheque
    {
        [XmlAttribute]
        public string Num { get; set; }

        /// <summary>
        /// BanEmisNal and BanEmisExt are plain strings; whichever one is left null is omitted from
        /// the output.
        /// </summary>
        [XmlAttribute]
        public string BanEmisNal { get; set; }

        [XmlAttribute]
        public string BanEmisExt { get; set; }

        [XmlAttribute]
        public string CtaOri { get; set; }

        /// <summary>
        /// Kept as DateTime; FechaTexto below is the serialized form.
        /// </summary>
        [XmlIgnore]
        public DateTime Fecha { get; set; }

        [XmlAttribute("Fecha")]
        public string FechaTexto
        {
            // Uses the same invariant yyyy-MM-dd format and LeerFecha parsing as the Poliza date.
            get { return Fecha.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture); }
            set { Fecha = SerializadorSat.LeerFecha(value); }
        }

        [XmlAttribute]
        public string Benef { get; set; }

        [XmlAttribute]
        public string RFC { get; set; }

        /// <summary>
        /// Monto and TipCamb are decimals, always written even when 0.
        /// </summary>
        [XmlAttribute]
        public decimal Monto { get; set; }

        [XmlAttribute]
        public string Moneda { get; set; }

        [XmlAttribute]
        public decimal TipCamb { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/esquemas/ContabilidadE/1_1/PolizasPeriodo")]
    public class PolizasPolizaTransaccionTransferencia
    {
        [XmlAttribute]
        public string CtaOri { get; set; }

        /// <summary>
        /// Null bank and account strings are omitted, so only the origin and destination fields
        /// that were actually set appear.
        /// </summary>
        [XmlAttribute]
        public string BancoOriNal { get; set; }

        [XmlAttribute]
        public string BancoOriExt { get; set; }

        [XmlAttribute]
        public string CtaDest { get; set; }

        [XmlAttribute]
        public string BancoDestNal { get; set; }

        [XmlAttribute]
        public string BancoDestExt { get; set; }

        [XmlIgnore]
        public DateTime Fecha { get; set; }

        [XmlAttribute("Fecha")]
        public string FechaTexto
        {
            // Formatted as yyyy-MM-dd with invariant culture and parsed back through
            // SerializadorSat.LeerFecha.
            get { return Fecha.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture); }
            set { Fecha = SerializadorSat.LeerFecha(value); }
        }

        [XmlAttribute]
        public string Benef { get; set; }

        [XmlAttribute]
        public string RFC { get; set; }

        [XmlAttribute]
        public decimal Monto { get; set; }

        [XmlAttribute]
        public string Moneda { get; set; }

        [XmlAttribute]
        public decimal TipCamb { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/esquemas/ContabilidadE/1_1/PolizasPeriodo")]
    public class PolizasPolizaTransaccionOtrMetodoPago
    {
        /// <summary>
        /// Like every string attribute here, this is written only when it is not null.
        /// </summary>
        [XmlAttribute]
        public string MetPagoPol { get; set; }

        [XmlIgnore]
        public DateTime Fecha { get; set; }

        [XmlAttribute("Fecha")]
        public string FechaTexto
        {
            // Same date handling as the other nodes; an unset Fecha is written as "0001-01-01".
            get { return Fecha.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture); }
            set { Fecha = SerializadorSat.LeerFecha(value); }
        }

        [XmlAttribute]
        public string Benef { get; set; }

        [XmlAttribute]
        public string RFC { get; set; }

        [XmlAttribute]
        public decimal Monto { get; set; }

        [XmlAttribute]
        public string Moneda { get; set; }

        /// <summary>
        /// Always written; 0 unless set.
        /// </summary>
        [XmlAttribute]
        public decimal TipCamb { get; set; }
    }
}
