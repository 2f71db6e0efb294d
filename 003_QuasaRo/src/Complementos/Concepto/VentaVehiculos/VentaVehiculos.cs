/*
 * Maps the vehicle-sale concept complement to one root element with three string attributes.
 * Serializing, deserializing, saving and loading are all delegated to SerializadorSat, with a
 * namespace map bound to the ventavehiculos prefix.
 */
namespace QuasaRo.Complementos.Concepto.VentaVehiculos
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// Complemento concepto de venta de vehículos nuevos versión 1.1 (http://www.sat.gob.mx/ventavehiculos)
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/ventavehiculos")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/ventavehiculos", IsNullable = false)]
    public class VentaVehiculos
    {
        /// <summary>
        /// version is preset to "1.1" for new objects; a deserialized document's own value replaces
        /// it.
        /// </summary>
        public VentaVehiculos()
        {
            version = "1.1";
        }

        [XmlAttribute]
        public string version { get; set; }

        /// <summary>
        /// XmlSerializer leaves out a string attribute that is null, so leaving ClaveVehicular or
        /// Niv unset drops that attribute instead of writing an empty one.
        /// </summary>
        [XmlAttribute]
        public string ClaveVehicular { get; set; }

        [XmlAttribute]
        public string Niv { get; set; }

        #region Métodos de Serialización

        /// <summary>
        /// A new map is built per call, giving the complement's namespace the ventavehiculos prefix
        /// instead of a generated one.
        /// </summary>
        private static XmlSerializerNamespaces EspaciosXml()
        {
            return SerializadorSat.Espacios(
                "ventavehiculos", "http://www.sat.gob.mx/ventavehiculos");
        }

        public virtual string Serialize()
        {
            return SerializadorSat.Serializar(this, EspaciosXml());
        }

        public virtual string Serialize(System.Text.Encoding encoding)
        {
            return SerializadorSat.Serializar(this, EspaciosXml(), encoding);
        }

        public static VentaVehiculos Deserialize(string input)
        {
            return SerializadorSat.Deserializar<VentaVehiculos>(input);
        }

        public static VentaVehiculos Deserialize(Stream s)
        {
            return SerializadorSat.Deserializar<VentaVehiculos>(s);
        }

        /// <summary>
        /// File.WriteAllBytes overwrites any existing file of that name.
        /// </summary>
        public virtual void SaveToFile(string fileName)
        {
            File.WriteAllBytes(fileName, SerializadorSat.SerializarBytes(this, EspaciosXml()));
        }

        public static VentaVehiculos LoadFromFile(string fileName)
        {
            return SerializadorSat.CargarArchivo<VentaVehiculos>(fileName);
        }

        #endregion
    }
}
