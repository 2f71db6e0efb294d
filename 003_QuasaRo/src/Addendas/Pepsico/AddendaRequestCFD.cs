/*
 * Defines the XML shape of the requestCFD addenda: a root with tipo, version and idSolicitudPago
 * attributes, one Documento, one Proveedor and any number of Recepcion elements, each holding
 * repeated Concepto elements. The root's helpers turn an instance into text, bytes or a file and
 * read it back, all through SerializadorSat with the same namespace set, so every output path
 * yields the same markup. Build the object graph first, then serialize it.
 */
namespace QuasaRo.Addendas.Pepsico
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// Addenda requestCFD del receptor Pepsico: documento, proveedor y recepciones con sus conceptos
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    [XmlRoot("requestCFD", IsNullable = false)]
    public class AddendaRequestCFD
    {
        /// <summary>
        /// Creates the child objects so callers can set Documento and Proveedor attributes
        /// directly, and presets tipo to AddendaPCO and version to 2.0; idSolicitudPago stays null
        /// and is left out of the output until assigned.
        /// </summary>
        public AddendaRequestCFD()
        {
            Documento = new AddendaRequestCFDDocumento();
            Proveedor = new AddendaRequestCFDProveedor();
            Recepcion = new List<AddendaRequestCFDRecepcion>();
            tipo = "AddendaPCO";
            version = "2.0";
        }

        [XmlElement]
        public AddendaRequestCFDDocumento Documento { get; set; }

        [XmlElement]
        public AddendaRequestCFDProveedor Proveedor { get; set; }

        /// <summary>
        /// A named XmlElement on a list writes each reception as a sibling Recepcion element
        /// directly under the root, with no wrapper element; an empty list writes none.
        /// </summary>
        [XmlElement("Recepcion")]
        public List<AddendaRequestCFDRecepcion> Recepcion { get; set; }

        [XmlAttribute]
        public string tipo { get; set; }

        [XmlAttribute]
        public string version { get; set; }

        [XmlAttribute]
        public string idSolicitudPago { get; set; }

        #region Métodos de Serialización

        /// <summary>
        /// Shared by every save path so the addenda is always written with the same empty prefix
        /// and namespace arguments.
        /// </summary>
        private static XmlSerializerNamespaces EspaciosXml()
        {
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

        public static AddendaRequestCFD Deserialize(string input)
        {
            return SerializadorSat.Deserializar<AddendaRequestCFD>(input);
        }

        public static AddendaRequestCFD Deserialize(Stream s)
        {
            return SerializadorSat.Deserializar<AddendaRequestCFD>(s);
        }

        /// <summary>
        /// Writes the byte form from SerializadorSat rather than the string form, and replaces any
        /// file already at fileName.
        /// </summary>
        public virtual void SaveToFile(string fileName)
        {
            File.WriteAllBytes(fileName, SerializadorSat.SerializarBytes(this, EspaciosXml()));
        }

        public static AddendaRequestCFD LoadFromFile(string fileName)
        {
            return SerializadorSat.CargarArchivo<AddendaRequestCFD>(fileName);
        }

        #endregion
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddendaRequestCFDDocumento
    {
        [XmlAttribute]
        public string referencia { get; set; }

        [XmlAttribute]
        public string folioUUID { get; set; }

        [XmlAttribute]
        public string tipoDoc { get; set; }

        [XmlAttribute]
        public string serie { get; set; }

        [XmlAttribute]
        public string folio { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddendaRequestCFDProveedor
    {
        [XmlAttribute]
        public string idProveedor { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddendaRequestCFDRecepcion
    {
        public AddendaRequestCFDRecepcion()
        {
            Concepto = new List<AddendaRequestCFDRecepcionConcepto>();
        }

        [XmlElement("Concepto")]
        public List<AddendaRequestCFDRecepcionConcepto> Concepto { get; set; }

        [XmlAttribute]
        public string idRecepcion { get; set; }
    }
}
