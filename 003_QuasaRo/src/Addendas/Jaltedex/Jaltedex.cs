/*
 * Models the jaltedex addenda for XmlSerializer. The root carries a decimal version attribute and
 * one Documento, which holds a single header and any number of details elements, with all values
 * written as attributes. The constructors create Documento, header and an empty details list, so a
 * new instance can be filled and serialized at once. All reading and writing goes through
 * SerializadorSat, using the namespaces from EspaciosXml.
 */
namespace QuasaRo.Addendas.Jaltedex
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// Addenda jaltedex del receptor Jaltedex
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    [XmlRoot("jaltedex", IsNullable = false)]
    public class jaltedex
    {
        public jaltedex()
        {
            Documento = new jaltedexDocumento();
        }

        [XmlElement]
        public jaltedexDocumento Documento { get; set; }

        /// <summary>
        /// The constructor never sets version and it has no Specified flag, so a new instance
        /// writes version="0" until the caller assigns it. XmlSerializer writes decimals through
        /// XmlConvert, with a dot as the separator whatever the thread culture.
        /// </summary>
        [XmlAttribute]
        public decimal version { get; set; }

        #region Métodos de Serialización

        private static XmlSerializerNamespaces EspaciosXml()
        {
            // The same namespace set serves Serialize, Serialize(encoding) and SaveToFile, so all
            // three outputs agree.
            return SerializadorSat.Espacios(
                "", "");
        }

        public virtual string Serialize()
        {
            return SerializadorSat.Serializar(this, EspaciosXml());
        }

        public virtual string Serialize(System.Text.Encoding encoding)
        {
            return SerializadorSat.Serializar(this, EspaciosXml(), encoding);
        }

        public static jaltedex Deserialize(string input)
        {
            return SerializadorSat.Deserializar<jaltedex>(input);
        }

        public static jaltedex Deserialize(Stream s)
        {
            return SerializadorSat.Deserializar<jaltedex>(s);
        }

        public virtual void SaveToFile(string fileName)
        {
            File.WriteAllBytes(fileName, SerializadorSat.SerializarBytes(this, EspaciosXml()));
        }

        public static jaltedex LoadFromFile(string fileName)
        {
            return SerializadorSat.CargarArchivo<jaltedex>(fileName);
        }

        #endregion
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class jaltedexDocumento
    {
        public jaltedexDocumento()
        {
            header = new jaltedexDocumentoHeader();
            details = new List<jaltedexDocumentoDetails>();
        }

        [XmlElement]
        public jaltedexDocumentoHeader header { get; set; }

        /// <summary>
        /// Each list entry becomes a separate details element under Documento, with no wrapper, in
        /// list order; an empty list writes none.
        /// </summary>
        [XmlElement("details")]
        public List<jaltedexDocumentoDetails> details { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class jaltedexDocumentoHeader
    {
        [XmlAttribute]
        public string TIPO_DOCTO { get; set; }

        [XmlAttribute]
        public string NUM_ORDEN { get; set; }

        [XmlAttribute]
        public string NUM_PROVEEDOR { get; set; }

        /// <summary>
        /// FCTCONV is the only header value that can be left out. It is written when
        /// FCTCONVSpecified is true, and reading a document that has the attribute sets the flag.
        /// IMP_RETENCION and IMP_TOTAL have no such flag and always appear, as 0 when unset.
        /// </summary>
        [XmlAttribute]
        public decimal FCTCONV { get; set; }

        [XmlIgnore]
        public bool FCTCONVSpecified { get; set; }

        [XmlAttribute]
        public string MONEDA { get; set; }

        [XmlAttribute]
        public decimal IMP_RETENCION { get; set; }

        [XmlAttribute]
        public decimal IMP_TOTAL { get; set; }

        [XmlAttribute]
        public string CORREO_JALTEDEX { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class jaltedexDocumentoDetails
    {
        [XmlAttribute]
        public string NUM_LINEA { get; set; }

        [XmlAttribute]
        public string NUM_ENTRADA { get; set; }

        /// <summary>
        /// All five decimal attributes of a detail line are always written, so an unset one shows
        /// as 0, while the string attributes are omitted when null.
        /// </summary>
        [XmlAttribute]
        public decimal UNIDADES { get; set; }

        [XmlAttribute]
        public decimal PRECIO_UNITARIO { get; set; }

        [XmlAttribute]
        public decimal IMPORTE { get; set; }

        [XmlAttribute]
        public string UNIDAD_MEDIDA { get; set; }

        [XmlAttribute]
        public decimal TASA_IVA { get; set; }

        [XmlAttribute]
        public decimal IMPORTE_IVA { get; set; }
    }
}
