/*
 * Turns the tax document models into UTF-8 XML bytes or strings and reads them back, sharing one
 * XmlSerializer per type across all callers. All writing goes through SerializarBytes, and
 * Serializar only decodes those bytes, so both produce the same text. Reading uses the cached
 * serializer for strings, streams and files. The date helpers and AgregarUbicacion support the
 * text-mapped date properties and the schema location lists kept by the models.
 */
namespace QuasaRo
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Text;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// Serialización común de los modelos del SAT (comprobantes, complementos y addendas):
    /// UTF-8 sin BOM, sin sangría y con los prefijos que publica el SAT.
    /// </summary>
    internal static class SerializadorSat
    {
        private static readonly Dictionary<Type, XmlSerializer> _serializadores = new Dictionary<Type, XmlSerializer>();

        internal static XmlSerializer Serializador(Type tipo)
        {
            // Dictionary does not support concurrent writers, so lookup and insert both happen
            // under the lock. The first call for a type builds its serializer, and later calls
            // reuse it.
            lock (_serializadores)
            {
                XmlSerializer serializador;
                if (!_serializadores.TryGetValue(tipo, out serializador))
                {
                    serializador = new XmlSerializer(tipo);
                    _serializadores.Add(tipo, serializador);
                }
                return serializador;
            }
        }

        internal static XmlSerializerNamespaces Espacios(params string[] prefijosYEspacios)
        {
            var espacios = new XmlSerializerNamespaces();
            // Reads the arguments as prefix and namespace pairs. With three items the loop stops
            // at index 2 because 3 < 3 fails, so a trailing unpaired item is ignored.
            for (int i = 0; i + 1 < prefijosYEspacios.Length; i += 2)
                espacios.Add(prefijosYEspacios[i], prefijosYEspacios[i + 1]);
            return espacios;
        }

        internal static byte[] SerializarBytes(object objeto, XmlSerializerNamespaces espacios, Encoding encoding = null)
        {
            using (var stream = new MemoryStream())
            {
                var settings = new XmlWriterSettings
                {
                    Encoding = encoding ?? new UTF8Encoding(false),
                    OmitXmlDeclaration = false,
                    Indent = false,
                    NamespaceHandling = NamespaceHandling.OmitDuplicates
                };
                // The writer must be disposed before ToArray so that its buffered output is
                // flushed into the stream.
                using (XmlWriter writer = XmlWriter.Create(stream, settings))
                {
                    Serializador(objeto.GetType()).Serialize(writer, objeto, espacios);
                }
                return stream.ToArray();
            }
        }

        internal static string Serializar(object objeto, XmlSerializerNamespaces espacios, Encoding encoding = null)
        {
            byte[] bytes = SerializarBytes(objeto, espacios, encoding);
            // The bytes carry no byte order mark unless a caller passes an encoding that writes
            // one; in that case the reader detects and strips it.
            using (var reader = new StreamReader(new MemoryStream(bytes), encoding ?? Encoding.UTF8, true))
            {
                return reader.ReadToEnd();
            }
        }

        internal static T Deserializar<T>(string xml)
        {
            using (var sr = new StringReader(xml))
            using (var reader = XmlReader.Create(sr))
            {
                return (T)Serializador(typeof(T)).Deserialize(reader);
            }
        }

        internal static T Deserializar<T>(Stream stream)
        {
            return (T)Serializador(typeof(T)).Deserialize(stream);
        }

        internal static T CargarArchivo<T>(string fileName)
        {
            using (var file = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            {
                return Deserializar<T>(file);
            }
        }

        /// <summary>
        /// Fecha de los comprobantes: yyyy-MM-ddTHH:mm:ss, sin zona horaria.
        /// </summary>
        internal static string FormatoFecha(DateTime fecha)
        {
            return fecha.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
        }

        internal static DateTime LeerFecha(string valor)
        {
            if (string.IsNullOrEmpty(valor))
                return DateTime.MinValue;
            DateTime fecha;
            // Trimmed text is tried against three forms: seconds, optional fractions and date
            // only, where a date alone yields midnight. Anything else, such as text with a zone
            // offset, falls through to XmlConvert, which throws FormatException when the text is
            // not a valid date.
            if (DateTime.TryParseExact(valor.Trim(), new[] { "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "yyyy-MM-dd" },
                System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out fecha))
                return fecha;
            return XmlConvert.ToDateTime(valor, XmlDateTimeSerializationMode.Unspecified);
        }

        /// <summary>
        /// Agrega una ubicación a xsi:schemaLocation sin repetirla.
        /// </summary>
        internal static string AgregarUbicacion(string actual, string ubicacion)
        {
            if (string.IsNullOrEmpty(ubicacion))
                return actual;
            if (string.IsNullOrEmpty(actual))
                return ubicacion;
            // Padding both sides with spaces matches whole tokens only. With actual "a b", adding
            // "b" is skipped, but adding "ab" appends because " ab " is not found in " a b ".
            if ((" " + actual + " ").Contains(" " + ubicacion + " "))
                return actual;
            return actual + " " + ubicacion;
        }
    }
}
