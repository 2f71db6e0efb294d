// Stand-in for the stamping provider's (PAC) original-string engine (this project's replacement; see README).
// It uses the project's own stylesheets: an .xslt file from DirectorioXslt, or QuasaRo's compiled resource.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Xsl;

namespace PacStandIn
{
    /// <summary>
    /// Cadena original de un comprobante con la misma hoja XSLT con que QuasaRo la genera al sellar.
    /// </summary>
    public class CadenasOriginales
    {
        private readonly ConfiguracionPac _configuracion;
        private readonly Dictionary<string, XslCompiledTransform> _hojas = new Dictionary<string, XslCompiledTransform>();

        public CadenasOriginales(ConfiguracionPac configuracion)
        {
            _configuracion = configuracion;
        }

        /// <summary>
        /// hoja: nombre de la hoja/tipo (cadenaoriginal_3_2, cadenaoriginal_3_3, cadenaoriginal_4_0, retenciones);
        /// recurso: nombre del recurso de QuasaRo.Properties.Resources que la contiene compilada.
        /// </summary>
        public string Generar(XmlDocument documento, string hoja, string recurso)
        {
            XslCompiledTransform transformacion = ObtenerHoja(hoja, recurso);
            using (var escritor = new StringWriter())
            {
                transformacion.Transform(documento.CreateNavigator(), null, escritor);
                return escritor.ToString();
            }
        }

        private XslCompiledTransform ObtenerHoja(string hoja, string recurso)
        {
            lock (_hojas)
            {
                XslCompiledTransform transformacion;
                if (_hojas.TryGetValue(hoja, out transformacion))
                    return transformacion;

                transformacion = new XslCompiledTransform();
                string rutaXslt = string.IsNullOrEmpty(_configuracion.DirectorioXslt) ? null : Path.Combine(_configuracion.DirectorioXslt, hoja + ".xslt");
                if (rutaXslt != null && File.Exists(rutaXslt))
                {
                    transformacion.Load(rutaXslt);
                }
                else
                {
                    Type tipo = TipoCompilado(hoja, recurso);
                    if (tipo == null)
                        throw new FallaPac("301", "El servicio no tiene la hoja de transformación " + hoja + " para la cadena original");
                    transformacion.Load(tipo);
                }
                _hojas[hoja] = transformacion;
                return transformacion;
            }
        }

        /// <summary>
        /// El recurso es un ensamblado con la hoja compilada en un tipo de nombre igual a la hoja.
        /// </summary>
        private Type TipoCompilado(string hoja, string recurso)
        {
            Assembly quasaRo = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == "QuasaRo");
            if (quasaRo == null && !string.IsNullOrEmpty(_configuracion.RutaQuasaRo) && File.Exists(_configuracion.RutaQuasaRo))
                quasaRo = Assembly.LoadFrom(_configuracion.RutaQuasaRo);
            if (quasaRo == null)
                return null;

            Type recursos = quasaRo.GetType("QuasaRo.Properties.Resources");
            PropertyInfo propiedad = recursos == null ? null : recursos.GetProperty(recurso, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            byte[] ensamblado = propiedad == null ? null : propiedad.GetValue(null, null) as byte[];
            if (ensamblado == null)
                return null;
            return Assembly.Load(ensamblado).GetType(hoja);
        }
    }
}
