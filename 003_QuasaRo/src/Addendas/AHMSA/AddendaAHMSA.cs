/*
 * Models the AHMSA addenda as an XmlSerializer object graph. The AddendaAHM root has a Version
 * attribute and holds one Documento, whose Tipo and Clase attributes sit beside an Encabezado
 * child and a Detalle child, and every leaf value is a string attribute. The constructors build
 * the whole Documento, Encabezado and Detalle chain, so callers can set nested properties at once
 * without null checks. All reading and writing goes through SerializadorSat, and EspaciosXml
 * supplies the same namespace set to every write path.
 */
namespace QuasaRo.Addendas.AHMSA
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// Addenda del receptor AHMSA: documento, encabezado y detalle
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    [XmlRoot("AddendaAHM", IsNullable = false)]
    public class AddendaAHMSA
    {
        /// <summary>
        /// Version starts as "1.0" on every new instance. An instance built by Deserialize or
        /// LoadFromFile takes the value from the XML instead, and keeps "1.0" when the attribute is
        /// absent, because XmlSerializer runs this constructor before it assigns properties.
        /// </summary>
        public AddendaAHMSA()
        {
            Documento = new AddendaAHMSADocumento();
            Version = "1.0";
        }

        [XmlElement]
        public AddendaAHMSADocumento Documento { get; set; }

        [XmlAttribute]
        public string Version { get; set; }

        #region Métodos de Serialización

        /// <summary>
        /// Built fresh on each call and shared by Serialize, Serialize(encoding) and SaveToFile, so
        /// the string, encoded and file outputs declare the same prefixes.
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

        public static AddendaAHMSA Deserialize(string input)
        {
            return SerializadorSat.Deserializar<AddendaAHMSA>(input);
        }

        public static AddendaAHMSA Deserialize(Stream s)
        {
            return SerializadorSat.Deserializar<AddendaAHMSA>(s);
        }

        public virtual void SaveToFile(string fileName)
        {
            // File.WriteAllBytes replaces any file already at fileName with the bytes that
            // SerializarBytes returns.
            File.WriteAllBytes(fileName, SerializadorSat.SerializarBytes(this, EspaciosXml()));
        }

        public static AddendaAHMSA LoadFromFile(string fileName)
        {
            return SerializadorSat.CargarArchivo<AddendaAHMSA>(fileName);
        }

        #endregion
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddendaAHMSADocumento
    {
        public AddendaAHMSADocumento()
        {
            Encabezado = new AddendaAHMSAEncabezado();
            Detalle = new AddendaAHMSADetalle();
        }

        [XmlElement]
        public AddendaAHMSAEncabezado Encabezado { get; set; }

        [XmlElement]
        public AddendaAHMSADetalle Detalle { get; set; }

        [XmlAttribute]
        public string Tipo { get; set; }

        [XmlAttribute]
        public string Clase { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddendaAHMSAEncabezado
    {
        /// <summary>
        /// XmlSerializer leaves out string attributes that are null, so any Encabezado or Detalle
        /// field the caller never sets does not appear in the output.
        /// </summary>
        [XmlAttribute]
        public string NumProveedor { get; set; }

        [XmlAttribute]
        public string Sociedad { get; set; }

        [XmlAttribute]
        public string Division { get; set; }

        [XmlAttribute]
        public string Correo { get; set; }

        [XmlAttribute]
        public string Moneda { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddendaAHMSADetalle
    {
        [XmlAttribute]
        public string Pedido { get; set; }

        [XmlAttribute]
        public string Recepcion { get; set; }

        [XmlAttribute]
        public string HojaServicio { get; set; }

        [XmlAttribute]
        public string Transporte { get; set; }

        [XmlAttribute]
        public string CtaxPag { get; set; }

        [XmlAttribute]
        public string Ejercicio { get; set; }

        [XmlAttribute]
        public string FechaInicio { get; set; }

        [XmlAttribute]
        public string FechaFin { get; set; }
    }
}
