/*
 * Calls a SOAP stamping and cancellation service over HTTP. The constructor points Url at the
 * configured address. Each public method puts its arguments, in signature order, into the object
 * array given to Invoke, then casts the first result to the response type. XmlSerializer fills
 * RespuestaTFD and RespuestaCancelacion from the reply. Callers must check OperacionExitosa,
 * because a business failure comes back in the reply, while a SOAP fault or transport error is
 * thrown from Invoke.
 */
namespace QuasaRo.WebServices.TimbradoCfdi {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks>
    /// Cliente SOAP del servicio de timbrado CFDI 3.2 y de cancelación con llave de uso. La dirección
    /// se toma del appSetting "QuasaRo.WsTimbrado"; sin él apunta al servicio local 127.0.0.1:8181.
    /// El constructor no se conecta.
    /// </remarks>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="WsTimbradoSoap", Namespace="http://tempuri.org/")]
    public partial class WsTimbrado : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks>Se evalúa antes del constructor base (ver DireccionesServicios).</remarks>
        private readonly string urlConfigurada = QuasaRo.WebServices.DireccionesServicios.Url("QuasaRo.WsTimbrado", "http://127.0.0.1:8181/WsTimbrado.asmx");
        
        /// <remarks/>
        public WsTimbrado() {
            // Invoke posts to Url, so it has to be set here before any call; callers can still
            // overwrite it on the instance afterwards.
            this.Url = this.urlConfigurada;
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Timbrar32", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RespuestaTFD Timbrar32([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] xmlBytes, bool esPrueba, string key) {
            // Invoke matches the array to the method's parameters by position, so the order must
            // stay xmlBytes, esPrueba, key; the XML bytes are sent base64-encoded inside a
            // Timbrar32 wrapper element.
            object[] results = this.Invoke("Timbrar32", new object[] {
                        xmlBytes,
                        esPrueba,
                        key});
            // Index 0 holds the deserialized return value, typed from this method's declared
            // return type.
            return ((RespuestaTFD)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CancelarCfdi32", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RespuestaCancelacion CancelarCfdi32(string rfcEmisor, string uuid, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] llaveUso, string password) {
            // CancelarCfdi33 has the same shape and differs only in SOAP action and wrapper name;
            // llaveUso is sent base64-encoded and password as plain element text.
            object[] results = this.Invoke("CancelarCfdi32", new object[] {
                        rfcEmisor,
                        uuid,
                        llaveUso,
                        password});
            return ((RespuestaCancelacion)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CancelarCfdi33", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RespuestaCancelacion CancelarCfdi33(string rfcEmisor, string uuid, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] llaveUso, string password) {
            // Only the operation name differs from CancelarCfdi32, so how each version is handled
            // is decided by the service, not by this client.
            object[] results = this.Invoke("CancelarCfdi33", new object[] {
                        rfcEmisor,
                        uuid,
                        llaveUso,
                        password});
            return ((RespuestaCancelacion)(results[0]));
        }
    }
    
    /// <remarks>Respuesta del timbrado: XmlFile trae el CFDI timbrado cuando OperacionExitosa.</remarks>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RespuestaTFD {
        
        /// <summary>
        /// Defaults to false, so a reply that leaves out the flag reads as a failed stamping.
        /// </summary>
        private bool operacionExitosaField;
        
        private string mensajeErrorField;
        
        /// <summary>
        /// XmlSerializer fills this from base64 text; it stays null when the reply has no XmlFile
        /// element.
        /// </summary>
        private byte[] xmlFileField;
        
        /// <remarks/>
        public bool OperacionExitosa {
            get {
                return this.operacionExitosaField;
            }
            set {
                this.operacionExitosaField = value;
            }
        }
        
        /// <remarks/>
        public string MensajeError {
            get {
                return this.mensajeErrorField;
            }
            set {
                this.mensajeErrorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] XmlFile {
            get {
                return this.xmlFileField;
            }
            set {
                this.xmlFileField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RespuestaCancelacion {
        
        /// <summary>
        /// A cancellation reply carries only the outcome flag and the message; unlike RespuestaTFD
        /// it returns no document.
        /// </summary>
        private bool operacionExitosaField;
        
        private string mensajeErrorField;
        
        /// <remarks/>
        public bool OperacionExitosa {
            get {
                return this.operacionExitosaField;
            }
            set {
                this.operacionExitosaField = value;
            }
        }
        
        /// <remarks/>
        public string MensajeError {
            get {
                return this.mensajeErrorField;
            }
            set {
                this.mensajeErrorField = value;
            }
        }
    }
}
