/*
 * Turns XML documents into text strings by running them through XSLT stylesheets kept in the
 * project resources. Most stylesheets are stored as precompiled assemblies: ReadFully turns the
 * resource into bytes, Assembly.Load loads them, and the type with the given name is handed to
 * XslCompiledTransform. The timbre path instead parses stylesheet text at run time. The
 * bool-returning wrappers serialize a model object, call a worker, store its output in Cadena and
 * put failure text in MensajeError. The static accounting methods and GenerarCadenaRetenciones
 * return the string directly and throw on failure. Only the CFD assemblies are cached, in a static
 * dictionary shared by every instance.
 */
using System;
using System.Linq;
using System.Collections.Concurrent;
using System.Text;
using System.Xml;
using System.Xml.Xsl;
using System.IO;
using System.Xml.XPath;
using QuasaRo.Properties;
using System.Reflection;

namespace QuasaRo.Utilerias.CadenaOriginal
{
    public class CadenaOriginal
    {
        /// <summary>
        /// Drives both switches in GenerarCadenaCfd, which pick the resource bytes and the type
        /// name, and is the key of EnsambladosCfd. A value outside these three members matches no
        /// case in either switch.
        /// </summary>
        public enum VersionCfd: int
        {
            Cfdv32,
            Cfdv33,
            Cfdv40
        }

        /// <summary>
        /// Chooses which stylesheet text GenerarCadenaTimbreFiscal parses: Tfd10 picks one
        /// resource, and every other value falls to the second.
        /// </summary>
        public enum VersionTfd: int
        {
            Tfd10,
            Tfd11
        }

        /// <summary>
        /// Holds the last string produced by a bool-returning wrapper. GenerarCadenaCfd,
        /// GenerarCadenaRetenciones and the static methods return their output instead of setting
        /// it.
        /// </summary>
        public string Cadena { get; private set; }
        /// <summary>
        /// Set whenever a worker or wrapper catches an exception. A later success does not clear
        /// it, so check the bool result before reading it.
        /// </summary>
        public string MensajeError { get; private set; }

        /// <summary>
        /// One loaded assembly per CFD version, static so all instances share it. GetOrAdd may run
        /// the load factory on two threads at once, but only one result is stored and both callers
        /// receive that stored value.
        /// </summary>
        private static readonly ConcurrentDictionary<VersionCfd, Assembly> EnsambladosCfd =
            new ConcurrentDictionary<VersionCfd, Assembly>();

        #region Metodos

        /// <summary>
        /// Takes raw XML text and returns the transform output. On any failure it stores the
        /// wrapped message in MensajeError and then throws a plain Exception that carries only that
        /// message.
        /// </summary>
        public string GenerarCadenaCfd(VersionCfd versionCfd, string xmlCfd)
        {
            StringWriter writer = null;

            try
            {
                var xDocument = new XmlDocument();
                // Malformed or empty text throws here, and the exception is handled by the catch
                // block below.
                xDocument.LoadXml(xmlCfd);

                var transform = new XslCompiledTransform();
                // The matching case replaces this stream. It is only read inside the GetOrAdd
                // factory, so for a version that is already cached the resource bytes are wrapped
                // but never consumed.
                MemoryStream memoryStream = new MemoryStream();
                switch (versionCfd)
                {
                    case VersionCfd.Cfdv32:
                        memoryStream = new MemoryStream(Resources.cadenaoriginal32Compiled);
                        break;
                    case VersionCfd.Cfdv33:
                        memoryStream = new MemoryStream(Resources.cadenaoriginal_3_3);
                        break;
                    case VersionCfd.Cfdv40:
                        memoryStream = new MemoryStream(Resources.cadenaoriginal_4_0);
                        break;
                }

                // The stylesheet ships as a precompiled assembly, so it is loaded as bytes and the
                // transform type is looked up by name instead of parsing XSLT at run time. The
                // assembly is loaded once per version and reused, since .NET Framework never
                // unloads it from the application domain.
                Assembly assm = EnsambladosCfd.GetOrAdd(versionCfd, v => Assembly.Load(ReadFully(memoryStream)));

                Type type = null;

                // Each compiled assembly exposes its stylesheet under its own type name, and that
                // name must match the resource chosen in the first switch for the same version.
                switch (versionCfd)
                {
                    case VersionCfd.Cfdv32:
                        type = assm.GetType("cadenaoriginal_3_2");
                        break;
                    case VersionCfd.Cfdv33:
                        type = assm.GetType("cadenaoriginal_3_3");
                        break;
                    case VersionCfd.Cfdv40:
                        type = assm.GetType("cadenaoriginal_4_0");
                        break;
                }

                // Load(Type) takes the precompiled stylesheet class, so no XSLT text is parsed on
                // this path.
                transform.Load(type);

                writer = new StringWriter();
                // The argument list is null, so the stylesheets run without external parameters.
                // The output is read from the StringWriter before the finally block disposes it.
                transform.Transform(xDocument.CreateNavigator(), null, writer);
                return writer.ToString();
            }
            catch (Exception ex)
            {
                // The exception goes through CGlobal.EnvuelveException and only its message is
                // kept. The rethrown Exception does not carry the original exception type.
                MensajeError = CGlobal.EnvuelveException(ex).Message;               
                throw new Exception(MensajeError);
            }
            finally
            {
                // The writer is still null when loading or compiling failed before it was created,
                // which is why it is checked.
                if (writer != null)
                {
                    writer.Dispose();
                }
            }
        }

        /// <summary>
        /// Serializes the V11 AuxiliarCtas model, transforms it with the AuxiliarCtas_1_1 compiled
        /// stylesheet and returns the text. Because the method is static, it never touches Cadena
        /// or MensajeError, and failures reach callers only as the thrown Exception.
        /// </summary>
        public static string GenerarCadenaContabilidadAuxiliarCuentas(
            Contabilidad.V11.AuxiliarCtas.AuxiliarCtas auxiliarCtas)
        {
            StringWriter writer = null;

            try
            {
                var xDocument = new XmlDocument();
                // LoadXml throws if Serialize does not return well-formed XML, and that error
                // becomes the rethrown Exception.
                xDocument.LoadXml(auxiliarCtas.Serialize());

                var transform = new XslCompiledTransform();

                // Unlike the CFD path, this assembly is loaded from the resource bytes on every
                // call instead of being taken from a cache.
                Assembly assm = Assembly.Load(ReadFully(new MemoryStream(Resources.AuxiliarCtas_1_1)));

                Type type = assm.GetType("AuxiliarCtas_1_1");

                transform.Load(type);

                writer = new StringWriter();
                transform.Transform(xDocument.CreateNavigator(), null, writer);
                return writer.ToString();
            }
            catch (Exception ex)
            {
                throw new Exception(CGlobal.EnvuelveException(ex).Message);
            }
            finally
            {
                if (writer != null)
                {
                    writer.Dispose();
                }
            }
        }

        /// <summary>
        /// Same steps as the V11 overload, but for the V13 model with the AuxiliarCtas_1_2 resource
        /// and type. The resource and the type name have to change together.
        /// </summary>
        public static string GenerarCadenaContabilidadAuxiliarCuentas(
            Contabilidad.V13.AuxiliarCtas.AuxiliarCtas auxiliarCtas)
        {
            StringWriter writer = null;

            try
            {
                var xDocument = new XmlDocument();
                xDocument.LoadXml(auxiliarCtas.Serialize());

                var transform = new XslCompiledTransform();

                Assembly assm = Assembly.Load(ReadFully(new MemoryStream(Resources.AuxiliarCtas_1_2)));

                Type type = assm.GetType("AuxiliarCtas_1_2");

                transform.Load(type);

                writer = new StringWriter();
                transform.Transform(xDocument.CreateNavigator(), null, writer);
                return writer.ToString();
            }
            catch (Exception ex)
            {
                throw new Exception(CGlobal.EnvuelveException(ex).Message);
            }
            finally
            {
                if (writer != null)
                {
                    writer.Dispose();
                }
            }
        }

        /// <summary>
        /// Folio report for the V11 model, using the AuxiliarFolios_1_1 resource and the type of
        /// the same name.
        /// </summary>
        public static string GenerarCadenaContabilidadAuxiliarFolios(
            Contabilidad.V11.AuxiliarFolios.RepAuxFol repAuxFol)
        {
            StringWriter writer = null;

            try
            {
                var xDocument = new XmlDocument();
                xDocument.LoadXml(repAuxFol.Serialize());

                var transform = new XslCompiledTransform();

                // Loaded fresh on every call, as in the other accounting methods.
                Assembly assm = Assembly.Load(ReadFully(new MemoryStream(Resources.AuxiliarFolios_1_1)));

                Type type = assm.GetType("AuxiliarFolios_1_1");

                transform.Load(type);

                writer = new StringWriter();
                transform.Transform(xDocument.CreateNavigator(), null, writer);
                return writer.ToString();
            }
            catch (Exception ex)
            {
                throw new Exception(CGlobal.EnvuelveException(ex).Message);
            }
            finally
            {
                if (writer != null)
                {
                    writer.Dispose();
                }
            }
        }

        /// <summary>
        /// Folio report for the V13 model, paired with the AuxiliarFolios_1_2 resource and type.
        /// </summary>
        public static string GenerarCadenaContabilidadAuxiliarFolios(
            Contabilidad.V13.AuxiliarFolios.RepAuxFol repAuxFol)
        {
            StringWriter writer = null;

            try
            {
                var xDocument = new XmlDocument();
                xDocument.LoadXml(repAuxFol.Serialize());

                var transform = new XslCompiledTransform();

                Assembly assm = Assembly.Load(ReadFully(new MemoryStream(Resources.AuxiliarFolios_1_2)));

                Type type = assm.GetType("AuxiliarFolios_1_2");

                transform.Load(type);

                writer = new StringWriter();
                transform.Transform(xDocument.CreateNavigator(), null, writer);
                return writer.ToString();
            }
            catch (Exception ex)
            {
                throw new Exception(CGlobal.EnvuelveException(ex).Message);
            }
            finally
            {
                if (writer != null)
                {
                    writer.Dispose();
                }
            }
        }

        /// <summary>
        /// Balanza for the V11 model, transformed with the BalanzaComprobacion_1_1 compiled
        /// stylesheet.
        /// </summary>
        public static string GenerarCadenaContabilidadBalanzaComprobacion(
            Contabilidad.V11.BalanzaComprobacion.Balanza balanza)
        {
            StringWriter writer = null;

            try
            {
                var xDocument = new XmlDocument();
                xDocument.LoadXml(balanza.Serialize());

                var transform = new XslCompiledTransform();

                Assembly assm = Assembly.Load(ReadFully(new MemoryStream(Resources.BalanzaComprobacion_1_1)));

                Type type = assm.GetType("BalanzaComprobacion_1_1");

                transform.Load(type);

                writer = new StringWriter();
                transform.Transform(xDocument.CreateNavigator(), null, writer);
                return writer.ToString();
            }
            catch (Exception ex)
            {
                throw new Exception(CGlobal.EnvuelveException(ex).Message);
            }
            finally
            {
                if (writer != null)
                {
                    writer.Dispose();
                }
            }
        }

        /// <summary>
        /// Balanza for the V13 model, paired with the BalanzaComprobacion_1_2 resource and type.
        /// </summary>
        public static string GenerarCadenaContabilidadBalanzaComprobacion(
             Contabilidad.V13.BalanzaComprobacion.Balanza balanza)
        {
            StringWriter writer = null;

            try
            {
                var xDocument = new XmlDocument();
                xDocument.LoadXml(balanza.Serialize());

                var transform = new XslCompiledTransform();

                Assembly assm = Assembly.Load(ReadFully(new MemoryStream(Resources.BalanzaComprobacion_1_2)));

                Type type = assm.GetType("BalanzaComprobacion_1_2");

                transform.Load(type);

                writer = new StringWriter();
                transform.Transform(xDocument.CreateNavigator(), null, writer);
                return writer.ToString();
            }
            catch (Exception ex)
            {
                throw new Exception(CGlobal.EnvuelveException(ex).Message);
            }
            finally
            {
                if (writer != null)
                {
                    writer.Dispose();
                }
            }
        }

        /// <summary>
        /// Account catalog for the V11 model, using the CatalogoCuentas_1_1 resource and type.
        /// </summary>
        public static string GenerarCadenaContabilidadCatalogoCuentas(
            Contabilidad.V11.CatalogoCuentas.Catalogo catalogo)
        {
            StringWriter writer = null;

            try
            {
                var xDocument = new XmlDocument();
                xDocument.LoadXml(catalogo.Serialize());

                var transform = new XslCompiledTransform();

                Assembly assm = Assembly.Load(ReadFully(new MemoryStream(Resources.CatalogoCuentas_1_1)));

                Type type = assm.GetType("CatalogoCuentas_1_1");

                transform.Load(type);

                writer = new StringWriter();
                transform.Transform(xDocument.CreateNavigator(), null, writer);
                return writer.ToString();
            }
            catch (Exception ex)
            {
                throw new Exception(CGlobal.EnvuelveException(ex).Message);
            }
            finally
            {
                if (writer != null)
                {
                    writer.Dispose();
                }
            }
        }

        /// <summary>
        /// Account catalog for the V13 model, using the CatalogoCuentas_1_2 resource and type.
        /// </summary>
        public static string GenerarCadenaContabilidadCatalogoCuentas(
            Contabilidad.V13.CatalogoCuentas.Catalogo catalogo)
        {
            StringWriter writer = null;

            try
            {
                var xDocument = new XmlDocument();
                xDocument.LoadXml(catalogo.Serialize());

                var transform = new XslCompiledTransform();

                Assembly assm = Assembly.Load(ReadFully(new MemoryStream(Resources.CatalogoCuentas_1_2)));

                Type type = assm.GetType("CatalogoCuentas_1_2");

                transform.Load(type);

                writer = new StringWriter();
                transform.Transform(xDocument.CreateNavigator(), null, writer);
                return writer.ToString();
            }
            catch (Exception ex)
            {
                throw new Exception(CGlobal.EnvuelveException(ex).Message);
            }
            finally
            {
                if (writer != null)
                {
                    writer.Dispose();
                }
            }
        }

        /// <summary>
        /// Polizas for the V11 model, transformed with the PolizasPeriodo_1_1 compiled stylesheet.
        /// </summary>
        public static string GenerarCadenaContabilidadPolizasPeriodo(
            Contabilidad.V11.PolizasPeriodo.Polizas poliza)
        {
            StringWriter writer = null;

            try
            {
                var xDocument = new XmlDocument();
                xDocument.LoadXml(poliza.Serialize());

                var transform = new XslCompiledTransform();

                Assembly assm = Assembly.Load(ReadFully(new MemoryStream(Resources.PolizasPeriodo_1_1)));


                Type type = assm.GetType("PolizasPeriodo_1_1");

                transform.Load(type);

                writer = new StringWriter();
                transform.Transform(xDocument.CreateNavigator(), null, writer);
                return writer.ToString();
            }
            catch (Exception ex)
            {
                throw new Exception(CGlobal.EnvuelveException(ex).Message);
            }
            finally
            {
                if (writer != null)
                {
                    writer.Dispose();
                }
            }
        }

        /// <summary>
        /// Polizas for the V13 model, paired with the PolizasPeriodo_1_2 resource and type. As in
        /// each accounting method, the overload is chosen by the model's namespace.
        /// </summary>
        public static string GenerarCadenaContabilidadPolizasPeriodo(
            Contabilidad.V13.PolizasPeriodo.Polizas poliza)
        {
            StringWriter writer = null;

            try
            {
                var xDocument = new XmlDocument();
                xDocument.LoadXml(poliza.Serialize());

                var transform = new XslCompiledTransform();

                Assembly assm = Assembly.Load(ReadFully(new MemoryStream(Resources.PolizasPeriodo_1_2)));


                Type type = assm.GetType("PolizasPeriodo_1_2");

                transform.Load(type);

                writer = new StringWriter();
                transform.Transform(xDocument.CreateNavigator(), null, writer);
                return writer.ToString();
            }
            catch (Exception ex)
            {
                throw new Exception(CGlobal.EnvuelveException(ex).Message);
            }
            finally
            {
                if (writer != null)
                {
                    writer.Dispose();
                }
            }
        }

        /// <summary>
        /// This is an instance method, yet it returns the string instead of setting Cadena. On
        /// failure it sets MensajeError and also throws, so callers need a try block rather than a
        /// bool check.
        /// </summary>
        public string GenerarCadenaRetenciones(Retenciones.Retenciones retencion)
        {
            StringWriter writer = null;

            try
            {
                var xDocument = new XmlDocument();
                // The model is serialized with the same fixed string argument that the CFD
                // wrappers pass.
                xDocument.LoadXml(retencion.Serialize("COMPANIAEJEMPLOSADECV"));

                var transform = new XslCompiledTransform();

                // Loaded on every call, without the per-version cache that the CFD path uses.
                Assembly assm = Assembly.Load(ReadFully(new MemoryStream(Resources.retencionesCompiled)));

                // This type name has to match the class inside the retencionesCompiled assembly,
                // or the call fails.
                Type type = assm.GetType("retenciones");

                transform.Load(type);

                writer = new StringWriter();
                transform.Transform(xDocument.CreateNavigator(), null, writer);               
                return writer.ToString();
            }
            catch (Exception ex)
            {
                MensajeError = CGlobal.EnvuelveException(ex).Message;
                throw new Exception(MensajeError);
            }
            finally
            {
                if (writer != null)
                {
                    writer.Dispose();
                }
            }
        }

        /// <summary>
        /// Private worker for both timbre wrappers. Unlike the other paths, it reads stylesheet
        /// text from a string resource and compiles it on each call.
        /// </summary>
        private string GenerarCadenaTimbreFiscal(VersionTfd version, string tfdXml)
        {
            StringWriter writer = null;

            try
            {
                var xDocument = new XmlDocument();
                xDocument.LoadXml(tfdXml);

                // Despite the variable name, the chosen text is loaded below as an XSLT
                // stylesheet. Tfd10 selects the first resource, and Tfd11 or any other value
                // selects the second.
                string validatingSchema = version == VersionTfd.Tfd10
                    ? Resources.cadenaoriginal_TFD_1_0
                    : Resources.cadenaoriginal_TFD_11_Propio;

                // The resource string is encoded as UTF-8 bytes so that XmlReader can parse it
                // from a stream.
                XmlReader xmlReader = XmlReader.Create(new MemoryStream(Encoding.UTF8.GetBytes(validatingSchema)));

                var transform = new XslCompiledTransform();

                // This step parses and compiles the stylesheet text, and malformed text throws
                // here into the catch block.
                transform.Load(xmlReader);

                writer = new StringWriter();
                transform.Transform(xDocument.CreateNavigator(), null, writer);
                return writer.ToString();
            }
            catch (Exception ex)
            {
                MensajeError = CGlobal.EnvuelveException(ex).Message;
                throw new Exception(MensajeError);
            }
            finally
            {
                if (writer != null)
                {
                    writer.Dispose();
                }
            }
        }

        /// <summary>
        /// Serializes a Cfdv32 timbre and runs it through the Tfd10 stylesheet. It returns false
        /// instead of throwing, and MensajeError then holds the wrapped message of the Exception
        /// the worker threw.
        /// </summary>
        public bool GenerarCadenaTimbreFiscal10(QuasaRo.Cfdv32.TimbreFiscalDigital tfd)
        {
            try
            {
                string tfdXmlToString = tfd.Serialize();
                Cadena = GenerarCadenaTimbreFiscal(VersionTfd.Tfd10, tfdXmlToString);
                return true;
            }
            catch (Exception ex)
            {
                MensajeError = CGlobal.EnvuelveException(ex).Message;
                return false;
            }
        }

        /// <summary>
        /// Same as the Tfd10 wrapper, but it takes the Cfdv33 timbre type and uses the Tfd11
        /// stylesheet.
        /// </summary>
        public bool GenerarCadenaTimbreFiscal11(QuasaRo.Cfdv33.TimbreFiscalDigital tfd)
        {
            try
            {
                string tfdXmlToString = tfd.Serialize();
                Cadena = GenerarCadenaTimbreFiscal(VersionTfd.Tfd11, tfdXmlToString);
                return true;
            }
            catch (Exception ex)
            {
                MensajeError = CGlobal.EnvuelveException(ex).Message;
                return false;
            }
        }

        /// <summary>
        /// Serializes the Cfdv32 comprobante and transforms it through the cached 3.2 assembly,
        /// storing the result in Cadena. When it returns false, Cadena is left as it was and may
        /// still hold an earlier result.
        /// </summary>
        public bool GenerarCadenaV32(Cfdv32.Comprobante cfdi)
        {
            try
            {

                string cfdiXmlToString = cfdi.Serialize("COMPANIAEJEMPLOSADECV");
                Cadena = GenerarCadenaCfd(VersionCfd.Cfdv32, cfdiXmlToString);
                return true;
            }
            catch (Exception exception)
            {
                MensajeError = CGlobal.EnvuelveException(exception).Message;
                return false;
            }
        }

        /// <summary>
        /// Same flow as GenerarCadenaV32, with the Cfdv33 model and assembly.
        /// </summary>
        public bool GenerarCadenaV33(Cfdv33.Comprobante cfdi)
        {
            try
            {

                string cfdiXmlToString = cfdi.Serialize("COMPANIAEJEMPLOSADECV");
                Cadena = GenerarCadenaCfd(VersionCfd.Cfdv33, cfdiXmlToString);
                return true;
            }
            catch (Exception exception)
            {
                MensajeError = CGlobal.EnvuelveException(exception).Message;
                return false;
            }
        }

        /// <summary>
        /// Same flow as GenerarCadenaV32, with the Cfdv40 model and assembly.
        /// </summary>
        public bool GenerarCadenaV40(Cfdv40.Comprobante cfdi)
        {
            try
            {

                string cfdiXmlToString = cfdi.Serialize("COMPANIAEJEMPLOSADECV");
                Cadena = GenerarCadenaCfd(VersionCfd.Cfdv40, cfdiXmlToString);
                return true;
            }
            catch (Exception exception)
            {
                MensajeError = CGlobal.EnvuelveException(exception).Message;
                return false;
            }
        }

        /// <summary>
        /// Copies a stream from its current position to the end into a new array. Read may return
        /// fewer bytes than requested, so the loop writes exactly bytesRead each time and stops
        /// only when Read returns 0. For a 20,000-byte resource the reads return 8192, 8192, 3616,
        /// then 0.
        /// </summary>
        static byte[] ReadFully(Stream stream)
        {
            byte[] buffer = new byte[8192];
            using (MemoryStream ms = new MemoryStream())
            {
                int bytesRead;
                while ((bytesRead = stream.Read(buffer, 0, buffer.Length)) > 0)
                    ms.Write(buffer, 0, bytesRead);
                // ToArray copies only the bytes that were written, not the full internal capacity.
                return ms.ToArray();
            }
        }

        #endregion
    }
}
