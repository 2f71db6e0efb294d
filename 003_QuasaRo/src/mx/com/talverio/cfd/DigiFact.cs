/*
 * Calls a remote SOAP service that stamps CFDI 3.3 and 4.0 documents and cancels stamped ones.
 * Each operation takes a single request object and returns a response object. Stamp requests carry
 * a user, a password and the CFDI as an XML string. Replies carry a success flag, the stamped XML
 * and error fields. The cancellation request carries UUID, version, reason and substitute folio.
 * Invoke turns SOAP faults and transport errors into exceptions, while a business failure comes
 * back only as a false flag with error text.
 */
namespace QuasaRo.mx.com.talverio.cfd {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks>
    /// Cliente SOAP del servicio DigiFact (producción). La dirección se toma del appSetting
    /// "QuasaRo.talverio.cfd.DigiFact"; sin él apunta al servicio local 127.0.0.1:8181.
    /// </remarks>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="DigiFactSoap", Namespace="http://tempuri.org/")]
    public partial class DigiFact : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks>Se evalúa antes del constructor base (ver DireccionesServicios).</remarks>
        private readonly string urlConfigurada = QuasaRo.WebServices.DireccionesServicios.Url("QuasaRo.talverio.cfd.DigiFact", "http://127.0.0.1:8181/DigiFact.asmx");
        
        /// <remarks/>
        public DigiFact() {
            // Invoke posts to Url, so it must be set here before any operation; callers can still
            // overwrite it on the instance.
            this.Url = this.urlConfigurada;
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/TimbraCFDIV33", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TimbraCFDI33Response TimbraCFDIV33(TimbraCFDI33Request request) {
            // In the wrapped style the single argument is serialized as a request element inside a
            // TimbraCFDIV33 element, so its property names become the element names the service
            // reads.
            object[] results = this.Invoke("TimbraCFDIV33", new object[] {
                        request});
            // The reply is read from the default TimbraCFDIV33Result element inside
            // TimbraCFDIV33Response, since no return attribute renames it.
            return ((TimbraCFDI33Response)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/TimbraCFDIV40", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TimbraCFDI40Response TimbraCFDIV40(TimbraCFDI40Request request) {
            // Uses the same call pattern as TimbraCFDIV33; only the SOAP action, the wrapper names
            // and the request and response types change, to the 4.0 ones, whose members are the
            // same.
            object[] results = this.Invoke("TimbraCFDIV40", new object[] {
                        request});
            return ((TimbraCFDI40Response)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CancelaTFDV33", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Timbradov33CancelacionResponse CancelaTFDV33(Timbradov33CancelacionRequest request) {
            // Cancellation exists only under the V33 name and takes the
            // Timbradov33CancelacionRequest shape; the document version travels in its Version
            // member.
            object[] results = this.Invoke("CancelaTFDV33", new object[] {
                        request});
            return ((Timbradov33CancelacionResponse)(results[0]));
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class TimbraCFDI33Request {

        /// <summary>
        /// Credentials are sent as plain element text in the request body, for both stamp versions.
        /// </summary>
        private string usuarioField;

        private string passwordField;

        /// <summary>
        /// The CFDI is sent as text, so XmlSerializer escapes its markup (for example &lt; becomes
        /// &amp;lt;) and the service receives it as a string value, not as nested XML.
        /// </summary>
        private string xMLField;

        /// <remarks/>
        public string Usuario {
            get {
                return this.usuarioField;
            }
            set {
                this.usuarioField = value;
            }
        }

        /// <remarks/>
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }

        /// <remarks/>
        public string XML {
            get {
                return this.xMLField;
            }
            set {
                this.xMLField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class TimbraCFDI33Response {

        /// <summary>
        /// Defaults to false when the reply leaves it out, so a missing flag reads as a failed
        /// stamp.
        /// </summary>
        private bool timbreCorrectoField;

        /// <summary>
        /// Holds the stamped CFDI as a string; XmlSerializer unescapes it, so callers get the
        /// markup back.
        /// </summary>
        private string xMLField;

        /// <summary>
        /// CodigoError comes back as free text; nothing here parses it or maps it to known codes.
        /// </summary>
        private string codigoErrorField;

        /// <summary>
        /// Stays null when the reply leaves out the Error element.
        /// </summary>
        private string errorField;

        /// <remarks/>
        public bool TimbreCorrecto {
            get {
                return this.timbreCorrectoField;
            }
            set {
                this.timbreCorrectoField = value;
            }
        }

        /// <remarks/>
        public string XML {
            get {
                return this.xMLField;
            }
            set {
                this.xMLField = value;
            }
        }

        /// <remarks/>
        public string CodigoError {
            get {
                return this.codigoErrorField;
            }
            set {
                this.codigoErrorField = value;
            }
        }

        /// <remarks/>
        public string Error {
            get {
                return this.errorField;
            }
            set {
                this.errorField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class TimbraCFDI40Request {

        private string usuarioField;

        private string passwordField;

        /// <summary>
        /// The 4.0 document is escaped in the same way as TimbraCFDI33Request.XML.
        /// </summary>
        private string xMLField;

        /// <remarks/>
        public string Usuario {
            get {
                return this.usuarioField;
            }
            set {
                this.usuarioField = value;
            }
        }

        /// <remarks/>
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }

        /// <remarks/>
        public string XML {
            get {
                return this.xMLField;
            }
            set {
                this.xMLField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class TimbraCFDI40Response {

        /// <summary>
        /// Has the same default as TimbraCFDI33Response: false unless the reply sets it.
        /// </summary>
        private bool timbreCorrectoField;

        /// <summary>
        /// Unescaped in the same way as TimbraCFDI33Response.XML.
        /// </summary>
        private string xMLField;

        private string codigoErrorField;

        private string errorField;

        /// <remarks/>
        public bool TimbreCorrecto {
            get {
                return this.timbreCorrectoField;
            }
            set {
                this.timbreCorrectoField = value;
            }
        }

        /// <remarks/>
        public string XML {
            get {
                return this.xMLField;
            }
            set {
                this.xMLField = value;
            }
        }

        /// <remarks/>
        public string CodigoError {
            get {
                return this.codigoErrorField;
            }
            set {
                this.codigoErrorField = value;
            }
        }

        /// <remarks/>
        public string Error {
            get {
                return this.errorField;
            }
            set {
                this.errorField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Timbradov33CancelacionRequest {

        private string usuarioField;

        /// <summary>
        /// Named Contrasena here, so its element name differs from the Password member of the stamp
        /// requests.
        /// </summary>
        private string contrasenaField;

        /// <summary>
        /// UUID is a plain string, so its format is not checked before sending.
        /// </summary>
        private string uUIDField;

        /// <summary>
        /// Sent as given; this client neither fills it in nor checks it.
        /// </summary>
        private string versionField;

        /// <summary>
        /// The reason and the substitute folio are sent as given; a null value leaves its element
        /// out of the request.
        /// </summary>
        private string motivoCancelacionField;

        private string folioSustitucionField;

        /// <remarks/>
        public string Usuario {
            get {
                return this.usuarioField;
            }
            set {
                this.usuarioField = value;
            }
        }

        /// <remarks/>
        public string Contrasena {
            get {
                return this.contrasenaField;
            }
            set {
                this.contrasenaField = value;
            }
        }

        /// <remarks/>
        public string UUID {
            get {
                return this.uUIDField;
            }
            set {
                this.uUIDField = value;
            }
        }

        /// <remarks/>
        public string Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }

        /// <remarks/>
        public string MotivoCancelacion {
            get {
                return this.motivoCancelacionField;
            }
            set {
                this.motivoCancelacionField = value;
            }
        }

        /// <remarks/>
        public string FolioSustitucion {
            get {
                return this.folioSustitucionField;
            }
            set {
                this.folioSustitucionField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Timbradov33CancelacionResponse {

        /// <summary>
        /// Defaults to false when the reply leaves it out, so the caller sees a failed
        /// cancellation.
        /// </summary>
        private bool cancelacionCorrectaField;

        private string codigoErrorField;

        /// <summary>
        /// The message text arrives in ErrorCancelacion, not in Error as it does in the stamp
        /// replies.
        /// </summary>
        private string errorCancelacionField;

        /// <remarks/>
        public bool CancelacionCorrecta {
            get {
                return this.cancelacionCorrectaField;
            }
            set {
                this.cancelacionCorrectaField = value;
            }
        }

        /// <remarks/>
        public string CodigoError {
            get {
                return this.codigoErrorField;
            }
            set {
                this.codigoErrorField = value;
            }
        }

        /// <remarks/>
        public string ErrorCancelacion {
            get {
                return this.errorCancelacionField;
            }
            set {
                this.errorCancelacionField = value;
            }
        }
    }
}
