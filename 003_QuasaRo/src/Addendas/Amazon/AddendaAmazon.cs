/*
 * Models the ElementosAmazon addenda for XmlSerializer. The root sits in its own namespace and
 * holds an optional TextoLibre element and any number of LosAtributos elements, each with three
 * string attributes. The constructor creates an empty list so items can be added at once. All
 * reading and writing goes through SerializadorSat, using the namespace set from EspaciosXml.
 */
namespace QuasaRo.Addendas.Amazon
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// Addenda ElementosAmazon del receptor Amazon: texto libre y atributos
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.amazon.com.mx/AmazonAddenda")]
    [XmlRoot("ElementosAmazon", Namespace = "http://www.amazon.com.mx/AmazonAddenda", IsNullable = false)]
    public class AddendaAmazon
    {
        public AddendaAmazon()
        {
            LosAtributos = new List<AddendaAmazonLosAtributos>();
        }

        /// <summary>
        /// When TextoLibre is null, no element is written for it.
        /// </summary>
        [XmlElement]
        public string TextoLibre { get; set; }

        /// <summary>
        /// With no XmlArray there is no wrapper element. Each item becomes its own LosAtributos
        /// element directly under the root, in list order, and an empty list writes none; a null
        /// attribute on an item is omitted.
        /// </summary>
        [XmlElement("LosAtributos")]
        public List<AddendaAmazonLosAtributos> LosAtributos { get; set; }

        #region Métodos de Serialización

        private static XmlSerializerNamespaces EspaciosXml()
        {
            // Pairs the prefix amazon with the same namespace URI given in XmlRoot and XmlType, so
            // the declared prefix matches the namespace of the elements.
            return SerializadorSat.Espacios(
                "amazon", "http://www.amazon.com.mx/AmazonAddenda");
        }

        public virtual string Serialize()
        {
            return SerializadorSat.Serializar(this, EspaciosXml());
        }

        public virtual string Serialize(System.Text.Encoding encoding)
        {
            return SerializadorSat.Serializar(this, EspaciosXml(), encoding);
        }

        public static AddendaAmazon Deserialize(string input)
        {
            return SerializadorSat.Deserializar<AddendaAmazon>(input);
        }

        public static AddendaAmazon Deserialize(Stream s)
        {
            return SerializadorSat.Deserializar<AddendaAmazon>(s);
        }

        public virtual void SaveToFile(string fileName)
        {
            File.WriteAllBytes(fileName, SerializadorSat.SerializarBytes(this, EspaciosXml()));
        }

        public static AddendaAmazon LoadFromFile(string fileName)
        {
            return SerializadorSat.CargarArchivo<AddendaAmazon>(fileName);
        }

        #endregion
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.amazon.com.mx/AmazonAddenda")]
    public class AddendaAmazonLosAtributos
    {
        [XmlAttribute]
        public string identificacionUnica { get; set; }

        [XmlAttribute]
        public string nombreDelAtributo { get; set; }

        [XmlAttribute]
        public string valorDelAtributo { get; set; }
    }
}
