/*
 * Sends an XML document to one of two remote stamping services and reports the outcome, and also
 * handles cancellation and status queries for documents already stamped. The Timbrar methods load
 * the XML to keep a copy, pick a test or production endpoint and a method by document type or
 * version, and write the returned XML to a file. The Cancel methods get a key from SelloDigital or
 * send a UUID with a reason. Most methods catch exceptions and return them as a flag and message,
 * but CancelaEdicomAsync and getCFDiStatus throw them again. Every call that sets
 * ServicePointManager.SecurityProtocol changes that setting for the whole process.
 */
using System;
using System.Text;
using System.Net;
using System.Net.Security;
using System.IO;
using System.Xml;
using QuasaRo.com.sedeb2b.cfdiws;

namespace QuasaRo.WebServices.TimbradoCfdi
{
    /// <summary>
    /// The class holds no state, so each call creates and configures its own service client.
    /// </summary>
    public class WsPacs
    {
        #region Timbrado Edicom
        /// <summary>
        /// Returns a result and does not throw for service or decompression errors. The XML load
        /// runs before the try, so malformed input throws to the caller instead of being reported
        /// in the result.
        /// </summary>
        public RespuestaTimbrado TimbrarEdicom(bool ambientePruebas, string usuarioPAC, string passPAC, string rutaXML, string nombreXML, byte[] xmlBytes, string tipoDoc)
        {
            RespuestaTimbrado result = new RespuestaTimbrado();
            // This is plain string concatenation, not Path.Combine, so rutaXML must end with a
            // separator: "C:\out\" + "a.xml" gives "C:\out\a.xml", but "C:\out" gives
            // "C:\outa.xml".
            string path = rutaXML + nombreXML;
            MemoryStream ms = new MemoryStream(xmlBytes);
            com.sedeb2b.cfdiws.CFDiService cli = new com.sedeb2b.cfdiws.CFDiService();
            byte[] response;
            QuasaRo.Utilerias.Compresor.Comprimir comp = new QuasaRo.Utilerias.Compresor.Comprimir();
            QuasaRo.Utilerias.Compresor.Descomprimir dcomp = new QuasaRo.Utilerias.Compresor.Descomprimir();
            string ptat = Path.Combine(rutaXML, "Previo_" + nombreXML);
            #region Espacios de nombres tempuri.org
            XmlDocument doc = new XmlDocument();
            // Loading the XML parses the whole stream, so the stream's position ends up at the end
            // of the data.
            doc.Load(ms);
            result.XmlPrevio = doc.OuterXml;
            // Rewinding lets ComprimirMS read the XML from its first byte. Without this it would
            // start at the end of the stream.
            ms.Position = 0;
            #endregion
            // The Timeout is in milliseconds, so 1200000 gives the remote call 20 minutes.
            cli.Timeout = 1200000;
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            try
            {
                if (!ambientePruebas)
                {
                    // Only the exact string "CFDI" selects getCfdi. Any other value, including
                    // null or "cfdi", goes to the Retenciones method.
                    if (tipoDoc == "CFDI")
                        response = cli.getCfdi(usuarioPAC, passPAC, comp.ComprimirMS(ms, nombreXML));
                    else
                        response = cli.getCfdiRetenciones(usuarioPAC, passPAC, comp.ComprimirMS(ms, nombreXML));
                }
                
                else
                {
                    if (tipoDoc == "CFDI")
                        response = cli.getCfdiTest(usuarioPAC, passPAC, comp.ComprimirMS(ms, nombreXML));
                    else
                        response = cli.getCfdiRetencionesTest(usuarioPAC, passPAC, comp.ComprimirMS(ms, nombreXML));
                }

                // The service returns compressed bytes, which are unpacked to the file at path.
                dcomp.DescomprimirXML(response, path);

                // Success is set only after both the service call and the decompression finish
                // without an exception.
                result.OperacionExitosa = true;
            }
            catch (Exception e)
            {
                // Any exception from the service, compression or decompression ends up here. The
                // caller sees only its message.
                result.OperacionExitosa = false;
                result.MensajeError = e.Message;
            }
            finally
            {
                // Both the stream and the client are disposed whether the call succeeded or
                // failed.
                ms.Dispose();
                cli.Dispose();
            }
            return result;
        }

        /// <summary>
        /// Cancels a single UUID. Every failure, including a missing key, comes back as
        /// OperacionExitosa false with a message instead of an exception.
        /// </summary>
        public RespuestaCancela CancelarEdicom(string usuarioPAC, string passwordPAC, string rfcEmisor, string uuid,
             byte[] cerFile, byte[] keyFile, string passwordKey)
        {
            RespuestaCancela result = new RespuestaCancela();

            try
            {
                com.sedeb2b.cfdiws.CancelaResponse cr = new com.sedeb2b.cfdiws.CancelaResponse();

                com.sedeb2b.cfdiws.CFDiService script_obj = new com.sedeb2b.cfdiws.CFDiService();
                //Aqui estan los métodos para generar el CER y Llave de Uso

                QuasaRo.Utilerias.SelloDigital.SelloDigital sellado = new QuasaRo.Utilerias.SelloDigital.SelloDigital();
                // A null return means the key could not be built. The exception thrown next is
                // caught below, so sellado.MensajeError becomes result.MensajeError.
                byte[] LlaveUso = sellado.GenerarLlaveUso(cerFile, keyFile, passwordKey);
                if (LlaveUso == null)
                    throw new Exception(sellado.MensajeError);

                // The service takes an array of UUIDs, so the single uuid is wrapped in a
                // one-element list.
                System.Collections.Generic.List<string> UUIDsEliminar = new System.Collections.Generic.List<string>();
                UUIDsEliminar.Add(uuid);
                
                script_obj.Timeout = 1200000;
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                // passwordKey is sent again along with the key bytes built from it.
                cr = script_obj.cancelaCFDi(usuarioPAC, passwordPAC, rfcEmisor, UUIDsEliminar.ToArray(), LlaveUso, passwordKey);

                // Success means the response lists at least one UUID. An empty list gives the
                // message "Error comprobantes cancelados: 0". A null uuids throws, and the catch
                // reports that exception's message.
                if (cr.uuids.Length < 1)
                {
                    result.OperacionExitosa = false;
                    result.MensajeError = "Error comprobantes cancelados: " + cr.uuids.Length.ToString();
                }

                else
                {
                    result.OperacionExitosa = true;
                }
            }
            catch (Exception e)
            {
                // The earlier assignment to result is kept, so this overwrites any partial state
                // from a failure midway through.
                result.OperacionExitosa = false;
                result.MensajeError = e.Message;
            }

            return result;
        }
        #endregion
        
        #region Timbrado Digifact
        /// <summary>
        /// Only Version "3.3" or "4.0" calls a service. Any other value matches no case, so the
        /// result keeps its defaults: OperacionExitosa false and MensajeError null, with no error
        /// reported.
        /// </summary>
        public RespuestaTimbrado TimbrarDigifact(string Version, bool ambientePruebas, string usuarioPAC, string passPAC, string rutaXML, string nombreXML, byte[] xmlBytes)
        {
            RespuestaTimbrado result = new RespuestaTimbrado();

            string path = rutaXML + nombreXML;

            MemoryStream ms = new MemoryStream(xmlBytes);

            string ptat = Path.Combine(rutaXML, "Previo_" + nombreXML);
            // The XML is read again as raw text, because the request objects take a string, not
            // bytes.
            string xmlPrevio;
            #region Espacios de nombres tempuri.org
            XmlDocument doc = new XmlDocument();
            doc.Load(ms);
            result.XmlPrevio = doc.OuterXml;
            ms.Position = 0;
            #endregion

            // Disposing the reader also closes ms. The later ms.Dispose in finally runs on a
            // stream that is already closed.
            using (StreamReader sr = new StreamReader(ms))
                xmlPrevio = sr.ReadToEnd();

            try
            {
                #region Timbrado digifact
                #region testing
                // The test branch uses the demo client and does not set the security protocol or
                // the timeout. It relies on whatever the process already has.
                if (ambientePruebas)
                {
                    mx.com.talverio.demo.DigiFact cli = new mx.com.talverio.demo.DigiFact();

                    switch (Version)
                    {
                        case "3.3":
                            mx.com.talverio.demo.TimbraCFDI33Request requestDxv33 = new mx.com.talverio.demo.TimbraCFDI33Request();
                            mx.com.talverio.demo.TimbraCFDI33Response responseDv33 = new mx.com.talverio.demo.TimbraCFDI33Response();
                            requestDxv33.Usuario = usuarioPAC;
                            requestDxv33.Password = passPAC;
                            requestDxv33.XML = xmlPrevio;
                            responseDv33 = cli.TimbraCFDIV33(requestDxv33);

                            // On success the stamped XML from the response is written to path,
                            // replacing any existing file. On failure the error code and text are
                            // joined with a space.
                            if (responseDv33.TimbreCorrecto)
                            {
                                result.OperacionExitosa = true;
                                File.WriteAllText(path, responseDv33.XML, Encoding.UTF8);
                            }

                            else
                            {
                                result.OperacionExitosa = false;
                                result.MensajeError = responseDv33.CodigoError + " " + responseDv33.Error;
                            }

                            break;

                        case "4.0":
                            mx.com.talverio.demo.TimbraCFDI40Request requestDxv40 = new mx.com.talverio.demo.TimbraCFDI40Request();
                            mx.com.talverio.demo.TimbraCFDI40Response responseDv40 = new mx.com.talverio.demo.TimbraCFDI40Response();
                            requestDxv40.Usuario = usuarioPAC;
                            requestDxv40.Password = passPAC;
                            requestDxv40.XML = xmlPrevio;
                            responseDv40 = cli.TimbraCFDIV40(requestDxv40);

                            if (responseDv40.TimbreCorrecto)
                            {
                                result.OperacionExitosa = true;
                                File.WriteAllText(path, responseDv40.XML, Encoding.UTF8);
                            }

                            else
                            {
                                result.OperacionExitosa = false;
                                result.MensajeError = responseDv40.CodigoError + " " + responseDv40.Error;
                            }

                            break;
                    }
                }
                #endregion

                #region production
                else
                {
                    mx.com.talverio.cfd.DigiFact cli = new mx.com.talverio.cfd.DigiFact();

                    // From a fixed date onward, the production client's URL is taken from
                    // DireccionesServicios.Url under the given key, with the second argument
                    // passed as the fallback. Before that date the client keeps its built-in URL.
                    if (DateTime.Today >= new DateTime(2025, 2, 1))
                    {
                        cli.Url = WebServices.DireccionesServicios.Url("QuasaRo.talverio.cfd.DigiFact", "http://127.0.0.1:8181/DigiFact.asmx");
                    }

                    // Both production versions set TLS 1.2 before their call, but only the "4.0"
                    // case also raises the timeout.
                    switch (Version)
                    {
                        case "3.3":
                            mx.com.talverio.cfd.TimbraCFDI33Request requesetCx = new mx.com.talverio.cfd.TimbraCFDI33Request();
                            mx.com.talverio.cfd.TimbraCFDI33Response responseCx = new mx.com.talverio.cfd.TimbraCFDI33Response();
                            requesetCx.Usuario = usuarioPAC;
                            requesetCx.Password = passPAC;
                            requesetCx.XML = xmlPrevio;
                            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                            responseCx = cli.TimbraCFDIV33(requesetCx);

                            if (responseCx.TimbreCorrecto)
                            {
                                result.OperacionExitosa = true;
                                File.WriteAllText(path, responseCx.XML, Encoding.UTF8);
                            }

                            else
                            {
                                result.OperacionExitosa = false;
                                result.MensajeError = responseCx.CodigoError + " " + responseCx.Error;
                            }

                            break;

                        case "4.0":
                            mx.com.talverio.cfd.TimbraCFDI40Request requestC40 = new mx.com.talverio.cfd.TimbraCFDI40Request();
                            mx.com.talverio.cfd.TimbraCFDI40Response responseC40 = new mx.com.talverio.cfd.TimbraCFDI40Response();
                            requestC40.Usuario = usuarioPAC;
                            requestC40.Password = passPAC;
                            requestC40.XML = xmlPrevio;
                            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                            // 1200000 ms is 20 minutes. The "3.3" case keeps the client's default
                            // timeout.
                            cli.Timeout = 1200000;
                            responseC40 = cli.TimbraCFDIV40(requestC40);

                            if (responseC40.TimbreCorrecto)
                            {
                                result.OperacionExitosa = true;
                                File.WriteAllText(path, responseC40.XML, Encoding.UTF8);
                            }

                            else
                            {
                                result.OperacionExitosa = false;
                                result.MensajeError = responseC40.CodigoError + " " + responseC40.Error;
                            }
                            break;
                    }
                }
                #endregion
                #endregion
            }
            catch (Exception e)
            {
                result.OperacionExitosa = false;
                result.MensajeError = e.Message;
            }
            finally
            {
                ms.Dispose();
            }
            return result;
        }

        /// <summary>
        /// Always uses the production client, with no test switch, and does not set the security
        /// protocol itself. Failures come back in rc.MensajeError instead of being thrown.
        /// </summary>
        public RespuestaCancelacion CancelaDigiFac(string usuarioPAC, string passPAC, string version, string uuid, string motivo, string sustitucion)
        {
            RespuestaCancelacion rc = new RespuestaCancelacion();

            try
            {
                mx.com.talverio.cfd.DigiFact cliente = new mx.com.talverio.cfd.DigiFact();
                mx.com.talverio.cfd.Timbradov33CancelacionRequest request = new mx.com.talverio.cfd.Timbradov33CancelacionRequest();
                mx.com.talverio.cfd.Timbradov33CancelacionResponse respuesta = new mx.com.talverio.cfd.Timbradov33CancelacionResponse();

                request.Usuario = usuarioPAC;
                request.Contrasena = passPAC;
                request.UUID = uuid;
                request.Version = version;
                request.MotivoCancelacion = motivo;
                // Only an exact empty string skips FolioSustitucion. A null sustitucion is not
                // equal to string.Empty, so null is assigned.
                if (sustitucion != string.Empty)
                {
                    request.FolioSustitucion = sustitucion;
                }

                cliente.Timeout = 1200000;

                // Despite its V33 name, this request carries the caller's version string, so the
                // same call is used for any version passed in.
                respuesta = cliente.CancelaTFDV33(request);
                if (respuesta.CancelacionCorrecta)
                {
                    rc.OperacionExitosa = true;
                }
                else
                {
                    rc.OperacionExitosa = false;
                    // The service's error code and cancellation error text are joined with one
                    // space, for example "205 UUID no existe".
                    rc.MensajeError = respuesta.CodigoError + " " + respuesta.ErrorCancelacion;
                }

            }
            catch (Exception ex)
            {
                rc.OperacionExitosa = false;
                rc.MensajeError = ex.Message;
            }

            return rc;
        }
        #endregion

        #region CancelacionAsync
        /// <summary>
        /// Unlike CancelarEdicom, this returns the service's CancelData directly and lets failures
        /// reach the caller as exceptions.
        /// </summary>
        public CancelData CancelaEdicomAsync(string usuarioPAC, string passwordPAC, string rfcEmisor, string rfcReceptor, string uuid,
            double total, string motivo, string sustitucion, byte[] cerFile, byte[] keyFile, string passwordKey, bool test)
        {
            CancelData cd = new CancelData();
            try
            {
                com.sedeb2b.cfdiws.CFDiService script_obj = new com.sedeb2b.cfdiws.CFDiService();

                QuasaRo.Utilerias.SelloDigital.SelloDigital stamp = new QuasaRo.Utilerias.SelloDigital.SelloDigital();
                // The key built from the certificate, key file and password is what is sent. A
                // null result is thrown as an exception carrying SelloDigital's message.
                byte[] cfdiCer = stamp.GenerarLlaveUso(cerFile, keyFile, passwordKey);
                if (cfdiCer == null)
                    throw new Exception(stamp.MensajeError);

                string certificateBase64String = Convert.ToBase64String(cfdiCer);

                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                // test is passed through to the service, so one endpoint handles both test and
                // production cancellation.
                cd = script_obj.cancelCFDiAsync(usuarioPAC, passwordPAC, rfcEmisor, rfcReceptor, uuid, total, cfdiCer, passwordKey, motivo, sustitucion, test);

            }
            catch (Exception ex)
            {
                // Rethrowing as a new Exception keeps only the message. The original type, inner
                // exception and stack trace are lost.
                throw new Exception(ex.Message);
            }
            return cd;
        }

        /// <summary>
        /// Queries a document's cancellation status using both RFCs, the UUID and the total. Any
        /// exception is rethrown with the message from CGlobal.EnvuelveException.
        /// </summary>
        public CancelQueryData getCFDiStatus(string usuarioPAC, string passwordPAC, string rfcEmisor, string rfcReceptor, string uuid, double total, bool test)
        {
            CancelQueryData cqd = new CancelQueryData();
            try
            {
                com.sedeb2b.cfdiws.CFDiService script_obj = new com.sedeb2b.cfdiws.CFDiService();
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                cqd = script_obj.getCFDiStatus(usuarioPAC, passwordPAC, rfcEmisor, rfcReceptor, uuid, total, test);

            }
            catch (Exception ex)
            {
                throw new Exception(CGlobal.EnvuelveException(ex).Message);
            }
            return cqd;
        }
        #endregion CancelacionAsync

        #region "Clases Respuesta Timbrado y Cancelacion"
        /// <summary>
        /// Starts with OperacionExitosa false and null strings. XmlPrevio is filled with the input
        /// XML before the service is called, so it is set even when stamping fails.
        /// </summary>
        public class RespuestaTimbrado
        {
            private string mensajeError;
            private bool operacionExitosa;
            private string xmlPrevio;

            public string MensajeError
            {
                get { return mensajeError; }
                set { mensajeError = value; }
            }

            public bool OperacionExitosa
            {
                get { return operacionExitosa; }
                set { operacionExitosa = value; }
            }

            public string XmlPrevio
            {
                get
                {
                    return xmlPrevio;
                }
                set
                {
                    xmlPrevio = value;
                }
            }
        }

        /// <summary>
        /// Unlike RespuestaTimbrado, this starts with OperacionExitosa true, an empty MensajeError
        /// and a new CancelData, so a caller that never sets it reads it as a success.
        /// </summary>
        public class RespuestaCancela
        {
            public string MensajeError
            {
                get { return _mensajeError; }
                set { _mensajeError = value; }
            }

            public bool OperacionExitosa
            {
                get { return _operacionExitosa; }
                set { _operacionExitosa = value; }
            }
            public CancelData InfoCancelacion
            {
                get { return _infoCancelacion; }
                set { _infoCancelacion = value; }
            }

            string _mensajeError = string.Empty;
            /// <summary>
            /// The default of true means code paths must set the flag to false explicitly on every
            /// failure.
            /// </summary>
            bool _operacionExitosa = true;
            CancelData _infoCancelacion = new CancelData();
        }
        #endregion
    }
}
