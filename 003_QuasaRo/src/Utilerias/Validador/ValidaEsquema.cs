using System;
using System.IO;
using System.Reflection;
using System.Xml;
using System.Xml.Schema;

namespace QuasaRo.Utilerias.Validador
{
    /// <summary>
    /// Valida un CFDI contra los esquemas XSD del proyecto (Recursos/Esquemas), incluidos en el ensamblado como
    /// recursos "QuasaRo.Esquemas.cfdv33.xsd", "QuasaRo.Esquemas.cfdv40.xsd", etc.
    /// </summary>
    public class ValidaEsquema
    {
        public string MensajeError { get; private set; }

        /// <summary>
        /// Devuelve true cuando el XML cumple el esquema de la versión indicada ("3.2", "3.3", "4.0"). Los
        /// complementos y addendas se aceptan sin validar (el esquema los declara lax), con o sin validarComplementos.
        /// </summary>
        public bool Validar(byte[] xml, bool validarComplementos, string version)
        {
            MensajeError = string.Empty;
            try
            {
                string recurso;
                switch (version)
                {
                    case "3.2": recurso = "cfdv32.xsd"; break;
                    case "3.3": recurso = "cfdv33.xsd"; break;
                    case "4.0": recurso = "cfdv40.xsd"; break;
                    default:
                        MensajeError = "Versión de CFDI no soportada: " + version;
                        return false;
                }

                var settings = new XmlReaderSettings { ValidationType = ValidationType.Schema };
                settings.ValidationFlags |= XmlSchemaValidationFlags.ReportValidationWarnings;
                if (!AgregarEsquema(settings.Schemas, recurso))
                {
                    MensajeError = "No se encontró el esquema " + recurso + " en la biblioteca";
                    return false;
                }
                string errores = string.Empty;
                settings.ValidationEventHandler += (sender, e) =>
                {
                    // Los nodos de complementos sin esquema cargado solo generan advertencias.
                    if (e.Severity == XmlSeverityType.Error)
                    {
                        errores += e.Message + " (línea " + e.Exception.LineNumber + ") ";
                    }
                };

                using (var reader = XmlReader.Create(new MemoryStream(xml), settings))
                {
                    while (reader.Read())
                    {
                    }
                }

                if (errores.Length > 0)
                {
                    MensajeError = errores.Trim();
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                MensajeError = CGlobal.EnvuelveException(ex).Message;
                return false;
            }
        }

        private static bool AgregarEsquema(XmlSchemaSet esquemas, string nombre)
        {
            var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("QuasaRo.Esquemas." + nombre);
            if (stream == null)
            {
                return false;
            }
            using (stream)
            {
                esquemas.Add(XmlSchema.Read(stream, null));
            }
            return true;
        }
    }
}
