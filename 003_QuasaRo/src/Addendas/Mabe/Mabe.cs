/*
 * Models the Factura addenda as nested types inside a static container class that has no state or
 * members of its own, and sends its XML round trip through SerializadorSat. A Factura holds one
 * child element per section (currency, supplier, delivery, line list, discounts, subtotal,
 * transferred and withheld taxes, total) plus header attributes. Each section is a small class
 * whose public properties map to XML attributes. Every write path reuses the namespace set from
 * EspaciosXml, and Specified flags decide which optional values reach the output.
 */
namespace QuasaRo.Addendas.Mabe
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// Modelo de la addenda Factura del receptor Mabe; sus tipos van anidados en esta clase
    /// </summary>
    public static class Mabe
    {
        /// <summary>
        /// Addenda Factura del receptor Mabe
        /// </summary>
        [Serializable]
        [XmlType(AnonymousType = true)]
        [XmlRoot("Factura", IsNullable = false)]
        public class Factura
        {
            [XmlElement]
            public FacturaMoneda Moneda { get; set; }

            [XmlElement]
            public FacturaProveedor Proveedor { get; set; }

            [XmlElement]
            public FacturaEntrega Entrega { get; set; }

            /// <summary>
            /// Serialized as a Detalles wrapper element holding one Detalle element per item.
            /// </summary>
            [XmlArrayItem("Detalle", IsNullable = false)]
            public List<FacturaDetalle> Detalles { get; set; }

            [XmlIgnore]
            public bool DetallesSpecified
            {
                // XmlSerializer checks this flag before writing Detalles. A null list or one with
                // zero items returns false, so no empty Detalles wrapper is emitted. With three
                // items it returns true, and the wrapper holds three Detalle elements.
                get { return Detalles != null && Detalles.Count > 0; }
                // The setter discards its value, so the flag always reflects the list itself, even
                // when the deserializer tries to set it after reading the element.
                set { }
            }

            [XmlElement]
            public FacturaDescuentos Descuentos { get; set; }

            [XmlElement]
            public FacturaSubtotal Subtotal { get; set; }

            [XmlArrayItem("Traslado", IsNullable = false)]
            public List<FacturaTraslado> Traslados { get; set; }

            [XmlIgnore]
            public bool TrasladosSpecified
            {
                // Same rule as DetallesSpecified: Traslados is written only when the list holds at
                // least one item.
                get { return Traslados != null && Traslados.Count > 0; }
                set { }
            }

            [XmlArrayItem("Retencion", IsNullable = false)]
            public List<FacturaRetencion> Retenciones { get; set; }

            [XmlIgnore]
            public bool RetencionesSpecified
            {
                // Retenciones follows the same rule and is left out entirely when null or empty.
                get { return Retenciones != null && Retenciones.Count > 0; }
                set { }
            }

            [XmlElement]
            public FacturaTotal Total { get; set; }

            /// <summary>
            /// A non-nullable decimal with no Specified flag, so it is always written, as 0 when
            /// never set.
            /// </summary>
            [XmlAttribute]
            public decimal version { get; set; }

            /// <summary>
            /// Always written; an unset value is FACTURA, the first member of the enum.
            /// </summary>
            [XmlAttribute]
            public FacturaTipoDocumento tipoDocumento { get; set; }

            /// <summary>
            /// A null string leaves the attribute out; the same holds for ordenCompra and the
            /// reference attributes below.
            /// </summary>
            [XmlAttribute]
            public string folio { get; set; }

            /// <summary>
            /// Kept out of the XML; fechaTexto carries this value as the fecha attribute.
            /// </summary>
            [XmlIgnore]
            public DateTime fecha { get; set; }

            [XmlAttribute("fecha")]
            public string fechaTexto
            {
                // Formatting with the invariant culture keeps the host's calendar and separators
                // out of the output. Only year, month and day are written, so the time of day is
                // lost on a round trip.
                get { return fecha.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture); }
                // Parsing is left to SerializadorSat.LeerFecha, so the accepted input formats are
                // whatever that method allows.
                set { fecha = SerializadorSat.LeerFecha(value); }
            }

            [XmlAttribute]
            public string ordenCompra { get; set; }

            [XmlAttribute]
            public string referencia1 { get; set; }

            [XmlAttribute]
            public string referencia2 { get; set; }

            #region Métodos de Serialización

            /// <summary>
            /// Builds the namespace set passed to every write path below, so string, encoded-string
            /// and file output all share the same prefixes.
            /// </summary>
            private static XmlSerializerNamespaces EspaciosXml()
            {
                return SerializadorSat.Espacios(
                    "", "");
            }

            /// <summary>
            /// Returns the XML text from SerializadorSat.Serializar using the shared namespace set.
            /// The encoding overload passes its encoding to the same helper.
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
            /// Reading goes through SerializadorSat for both string and stream input. Neither
            /// overload uses EspaciosXml, because an XmlSerializerNamespaces set only affects
            /// writing.
            /// </summary>
            public static Factura Deserialize(string input)
            {
                return SerializadorSat.Deserializar<Factura>(input);
            }

            public static Factura Deserialize(Stream s)
            {
                return SerializadorSat.Deserializar<Factura>(s);
            }

            public virtual void SaveToFile(string fileName)
            {
                // Writes the bytes from SerializarBytes rather than the string from Serialize.
                // File.WriteAllBytes replaces any existing file at that path.
                File.WriteAllBytes(fileName, SerializadorSat.SerializarBytes(this, EspaciosXml()));
            }

            public static Factura LoadFromFile(string fileName)
            {
                // Loads through SerializadorSat.CargarArchivo, so it is the counterpart of
                // SaveToFile but does not pass through the Deserialize overloads above.
                return SerializadorSat.CargarArchivo<Factura>(fileName);
            }

            #endregion
        }

        /// <summary>
        /// Currency section: all three values are attributes of a single Moneda element.
        /// </summary>
        [Serializable]
        [XmlType(AnonymousType = true)]
        public class FacturaMoneda
        {
            [XmlAttribute]
            public FacturaMonedaTipoMoneda tipoMoneda { get; set; }

            /// <summary>
            /// tipoCambio is written only when tipoCambioSpecified is true, and reading a document
            /// that has the attribute sets that flag. Setting tipoCambio to 17.5 while leaving the
            /// flag false produces no attribute.
            /// </summary>
            [XmlAttribute]
            public decimal tipoCambio { get; set; }

            [XmlIgnore]
            public bool tipoCambioSpecified { get; set; }

            [XmlAttribute]
            public string importeConLetra { get; set; }
        }

        [Serializable]
        [XmlType(AnonymousType = true)]
        public class FacturaProveedor
        {
            [XmlAttribute]
            public string codigo { get; set; }
        }

        /// <summary>
        /// Delivery section; every value is a string attribute and is omitted when null.
        /// </summary>
        [Serializable]
        [XmlType(AnonymousType = true)]
        public class FacturaEntrega
        {
            [XmlAttribute]
            public string plantaEntrega { get; set; }

            [XmlAttribute]
            public string calle { get; set; }

            [XmlAttribute]
            public string noExterior { get; set; }

            [XmlAttribute]
            public string noInterior { get; set; }

            [XmlAttribute]
            public string codigoPostal { get; set; }
        }

        /// <summary>
        /// One Detalle line. cantidad, precioSinIva and importeSinIva are always written, while
        /// precioConIva and importeConIva go out only when their Specified flags are true.
        /// </summary>
        [Serializable]
        [XmlType(AnonymousType = true)]
        public class FacturaDetalle
        {
            [XmlAttribute]
            public string noLineaArticulo { get; set; }

            [XmlAttribute]
            public string codigoArticulo { get; set; }

            [XmlAttribute]
            public string descripcion { get; set; }

            [XmlAttribute]
            public string unidad { get; set; }

            [XmlAttribute]
            public decimal cantidad { get; set; }

            [XmlAttribute]
            public decimal precioSinIva { get; set; }

            [XmlAttribute]
            public decimal precioConIva { get; set; }

            [XmlIgnore]
            public bool precioConIvaSpecified { get; set; }

            [XmlAttribute]
            public decimal importeSinIva { get; set; }

            [XmlAttribute]
            public decimal importeConIva { get; set; }

            [XmlIgnore]
            public bool importeConIvaSpecified { get; set; }
        }

        /// <summary>
        /// tipo is always written and can only be NORMAL, the enum's single member.
        /// </summary>
        [Serializable]
        [XmlType(AnonymousType = true)]
        public class FacturaDescuentos
        {
            [XmlAttribute]
            public FacturaDescuentosTipo tipo { get; set; }

            [XmlAttribute]
            public string descripcion { get; set; }

            [XmlAttribute]
            public decimal importe { get; set; }
        }

        [Serializable]
        [XmlType(AnonymousType = true)]
        public class FacturaSubtotal
        {
            [XmlAttribute]
            public decimal importe { get; set; }
        }

        /// <summary>
        /// Traslado and Retencion items share one shape: a free-text tipo plus tasa and importe.
        /// All three are attributes, and both decimals are always written.
        /// </summary>
        [Serializable]
        [XmlType(AnonymousType = true)]
        public class FacturaTraslado
        {
            [XmlAttribute]
            public string tipo { get; set; }

            [XmlAttribute]
            public decimal tasa { get; set; }

            [XmlAttribute]
            public decimal importe { get; set; }
        }

        [Serializable]
        [XmlType(AnonymousType = true)]
        public class FacturaRetencion
        {
            [XmlAttribute]
            public string tipo { get; set; }

            [XmlAttribute]
            public decimal tasa { get; set; }

            [XmlAttribute]
            public decimal importe { get; set; }
        }

        [Serializable]
        [XmlType(AnonymousType = true)]
        public class FacturaTotal
        {
            [XmlAttribute]
            public decimal importe { get; set; }
        }

        /// <summary>
        /// Members without XmlEnum are written by their own names. The two with XmlEnum use text
        /// containing a space, so NOTACREDITO becomes "NOTA CREDITO". Reading any other text into
        /// this type makes XmlSerializer throw.
        /// </summary>
        [Serializable]
        [XmlType(AnonymousType = true)]
        public enum FacturaTipoDocumento
        {
            FACTURA,
            [XmlEnum("NOTA CREDITO")]
            NOTACREDITO,
            [XmlEnum("NOTA CARGO")]
            NOTACARGO,
            SerieFolio,
        }

        /// <summary>
        /// The attribute value is the member name exactly as declared, for example USD.
        /// </summary>
        [Serializable]
        [XmlType(AnonymousType = true)]
        public enum FacturaMonedaTipoMoneda
        {
            MXN,
            USD,
            EUR,
            XEU,
        }

        [Serializable]
        [XmlType(AnonymousType = true)]
        public enum FacturaDescuentosTipo
        {
            NORMAL,
        }
    }
}
