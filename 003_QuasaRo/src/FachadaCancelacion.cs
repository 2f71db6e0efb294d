using System;
using QuasaRo.Utilerias.SelloDigital;
using System.IO;
using QuasaRo.WebServices.TimbradoCfdi;
using QuasaRo.com.sedeb2b.cfdiws;
using static QuasaRo.WebServices.TimbradoCfdi.WsPacs;

namespace QuasaRo
{
    /// <summary>
    /// Facade over the cancellation web services. Every public method rethrows failures as a plain
    /// Exception carrying only the message from CGlobal.EnvuelveException, so callers lose the
    /// original exception type and stack.
    /// </summary>
    public class FachadaCancelacion
    {
        private readonly WsTimbrado _ws = new WsTimbrado();


        #region "Cancelación {Instancia Simple} CfdiV32"

        /// <summary>
        /// Builds the signing key from the certificate, the private key and its password, then
        /// cancels a version 3.2 invoice with it. The same password is passed on to the service
        /// along with the built key.
        /// </summary>
        public RespuestaCancelacion CancelarCfdiv32ConCerKey(string rfcEmisor, string uuid, byte[] cerFile, byte[] keyFile, string passwordKey)
        {
            try
            {
                var selloDigital = new SelloDigital();
                var llaveUso = selloDigital.GenerarLlaveUso(cerFile, keyFile, passwordKey);
                // GenerarLlaveUso signals failure by returning null and leaving the reason in
                // MensajeError, so the error text comes from there and not from an exception.
                if (llaveUso == null) throw new Exception(selloDigital.MensajeError);
                return _ws.CancelarCfdi32(rfcEmisor, uuid, llaveUso, passwordKey);
            }
            catch (Exception ex)
            {
                throw new Exception(CGlobal.EnvuelveException(ex).Message);
            }
        }
        /// <summary>
        /// Overload that reads both files from disk first; a missing path surfaces as the wrapped
        /// read error before any service call.
        /// </summary>
        public RespuestaCancelacion CancelarCfdiv32ConCerKey(string rfcEmisor, string uuid, string rutaCer, string rutaKey, string passwordKey)
        {
            return CancelarCfdiv32ConCerKey(rfcEmisor, uuid, File.ReadAllBytes(rutaCer), File.ReadAllBytes(rutaKey), passwordKey);
        }

        /// <summary>
        /// Use when the signing key is already built; no certificate or key file is read.
        /// </summary>
        public RespuestaCancelacion CancelarCfdiv32ConLlave(string rfcEmisor, string uuid, byte[] llaveUso, string password)
        {
            try
            {
                return _ws.CancelarCfdi32(rfcEmisor, uuid, llaveUso, password);
            }
            catch (Exception ex)
            {
                throw new Exception(CGlobal.EnvuelveException(ex).Message);
            }
        }
        public RespuestaCancelacion CancelarCfdiv32ConLlave(string rfcEmisor, string uuid, string rutaLlaveUso, string password)
        {
            return CancelarCfdiv32ConLlave(rfcEmisor, uuid, File.ReadAllBytes(rutaLlaveUso), password);
        }
        #endregion

        #region "Cancelación {Instancia Simple} CfdiV33"

        /// <summary>
        /// Metodo que nos permite cancelar un CFDI Versión 3.3 mediante la Certificado y Llave Privada, en caso de no
        /// contar con estos y si con el Acuse este metodo devuelve un error.
        /// </summary>
        /// <param name="pac">Nombre del Proveedor Autorizado de Certificación</param>
        /// <param name="usuarioPAC">Usuario del PAC.</param>
        /// <param name="passPAC">Clave de acceso para el usuario del PAC.</param>
        /// <param name="rfcEmisor">RFC del emisor del comprobante a cancelar</param>
        /// <param name="uuid">Identificador único del documento a cancelar</param>
        /// <param name="cerFile">Binario del Certificado</param>
        /// <param name="keyFile">Binario de la Llave Privada</param>
        /// <param name="passwordKey">Contraseña de la Llave Privada</param>
        /// <returns></returns>
        public RespuestaCancela CancelarCfdiv33ConCerKey(string pac, string usuarioPAC, string passPAC, string rfcEmisor, string uuid, byte[] cerFile, byte[] keyFile, string passwordKey)
        {
            // Starts as an empty response, and the dispatch below fills it only for the EDICOM
            // provider. Any other pac value returns this empty response without calling a service
            // and without raising an error.
            var respuesta = new RespuestaCancela();
            try
            {
                var pacs = new WsPacs();
                // The provider name is compared exactly and is case sensitive.
                if (pac == "EDICOM")
                {
                    respuesta = pacs.CancelarEdicom(usuarioPAC, passPAC, rfcEmisor, uuid, cerFile, keyFile, passwordKey);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(CGlobal.EnvuelveException(ex).Message);
            }
            return respuesta;
        }

        public RespuestaCancela CancelarCfdiv33ConCerKey(string pac, string usuarioPAC, string passPAC, string rfcEmisor, string uuid, string rutaCer, string rutaKey, string passwordKey)
        {
            return CancelarCfdiv33ConCerKey(pac, usuarioPAC, passPAC, rfcEmisor, uuid, File.ReadAllBytes(rutaCer), File.ReadAllBytes(rutaKey), passwordKey);
        }

        public RespuestaCancelacion CancelarCfdiv33ConLlave(string rfcEmisor, string uuid, byte[] llaveUso, string password)
        {
            try
            {
                return _ws.CancelarCfdi33(rfcEmisor, uuid, llaveUso, password);
            }
            catch (Exception ex)
            {
                throw new Exception(CGlobal.EnvuelveException(ex).Message);
            }
        }
        public RespuestaCancelacion CancelarCfdiv33ConLlave(string rfcEmisor, string uuid, string rutaLlaveUso, string password)
        {
            return CancelarCfdiv33ConLlave(rfcEmisor, uuid, File.ReadAllBytes(rutaLlaveUso), password);
        }
        #endregion

        #region Nuevos Metodos Edicom
        /// <summary>
        /// Metodo que nos permite cancelar un CFDI Versión 3.3 mediante la Certificado y Llave Privada, en caso de no
        /// contar con estos y si con el Acuse este metodo devuelve un error.
        /// </summary>
        /// <param name="usuarioPAC">Usuario del PAC.</param>
        /// <param name="passwordPAC">Clave de acceso para el usuario del PAC.</param>
        /// <param name="rfcEmisor">RFC del emisor del comprobante a cancelar.</param>
        /// <param name="rfcReceptor">RFC del receptor del comprobante.</param>
        /// <param name="uuid">Identificador único del documento a cancelar.</param>
        /// <param name="total">Importe total que ampara el Documento fiscal.</param>
        /// <param name="motivo">Motivo de la cancelacion</param> 
        /// <param name="sustitucion">UUID que sustituye</param>
        /// <param name="cerFile">Binario del Certificado.</param>
        /// <param name="keyFile">Binario de la Llave Privada.</param>
        /// <param name="passwordKey">Contraseña de la Llave Privada</param>
        /// <param name="test">Variable donde se indica si es prueba o producción.</param>
        /// <returns></returns>
        public RespuestaCancela CancelaEdicomAsync(string usuarioPAC, string passwordPAC, string rfcEmisor, string rfcReceptor, string uuid, double total, string motivo, string sustitucion, byte[] cerFile, byte[] keyFile, string passwordKey, bool test)
        {
            // OperacionExitosa is set only after the provider call returns; when it throws, the
            // exception is rethrown and this response is never returned.
            var respuesta = new RespuestaCancela();
            try
            {
                var pacs = new WsPacs();
                respuesta.InfoCancelacion = pacs.CancelaEdicomAsync(usuarioPAC, passwordPAC, rfcEmisor, rfcReceptor, uuid, total, motivo, sustitucion, cerFile, keyFile, passwordKey, test);
                respuesta.OperacionExitosa = true;
            }
            catch (Exception ex)
            {
                throw new Exception(CGlobal.EnvuelveException(ex).Message);
            }
            return respuesta;
        }

        /// <summary>
        /// Metodo que nos permite consultar el estatus de un CFDi.
        /// </summary>
        /// <param name="usuarioPAC">Usuario del PAC.</param>
        /// <param name="passwordPAC">Clave de acceso para el usuario del PAC.</param>
        /// <param name="rfcEmisor">RFC del emisor del comprobante.</param>
        /// <param name="rfcReceptor">RFC del receptor del comprobante.</param>
        /// <param name="uuid">Identificador único del documento a consultar.</param>
        /// <param name="total">Importe total que ampara el Documento fiscal.</param>
        /// <param name="test">Variable donde se indica si es prueba o producción.</param>
        /// <returns></returns>
        public CancelQueryData getCFDiStatus(string usuarioPAC, string passwordPAC, string rfcEmisor, string rfcReceptor, string uuid, double total, bool test)
        {
            // The provider result replaces this initial object, which is returned only if that
            // assignment never happens; an exception is rethrown first.
            var respuesta = new CancelQueryData();
            try
            {
                var pacs = new WsPacs();
                respuesta = pacs.getCFDiStatus(usuarioPAC, passwordPAC, rfcEmisor, rfcReceptor, uuid, total, test);
            }
            catch (Exception ex)
            {
                throw new Exception(CGlobal.EnvuelveException(ex).Message);
            }
            return respuesta;
        }

        #endregion

    }
}
