/*
 * Calls a remote SOAP service to stamp and cancel CFDI documents. The constructor sets Url from
 * the configured address; every operation then hands its arguments, in signature order, to Invoke
 * and casts the first result. Four stamping methods share one shape: user, password and file bytes
 * go in, and base64 bytes come back. They split into regular and test calls, for CFDI and for
 * retenciones. cancelaCFDi cancels a list of UUIDs with a PFX, while cancelCFDiAsync and
 * getCFDiStatus submit and query one cancellation, identified by issuer, receiver, UUID and total.
 */
namespace QuasaRo.com.sedeb2b.cfdiws {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks>
    /// Cliente SOAP del servicio de timbrado y cancelación del PAC. La dirección se toma del
    /// appSetting "QuasaRo.cfdiws.CFDiService"; sin él apunta al servicio local 127.0.0.1:8181.
    /// </remarks>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="CFDiServiceSoapBinding", Namespace="http://cfdiws.sedeb2b.com/")]
    public partial class CFDiService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks>Se evalúa antes del constructor base (ver DireccionesServicios).</remarks>
        private readonly string urlConfigurada = QuasaRo.WebServices.DireccionesServicios.Url("QuasaRo.cfdiws.CFDiService", "http://127.0.0.1:8181/CFDiService");
        
        /// <remarks/>
        public CFDiService() {
            // Invoke posts to Url, so it must be set here before any call; callers may overwrite
            // it afterwards.
            this.Url = this.urlConfigurada;
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://cfdiws.sedeb2b.com/", ResponseNamespace="http://cfdiws.sedeb2b.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("getCfdiReturn", DataType="base64Binary")]
        public byte[] getCfdi(string user, string password, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] file) {
            // The empty action in the attribute sends a blank SOAPAction header; the request body
            // is a getCfdi element in the service namespace that holds user, password and file, in
            // that order.
            object[] results = this.Invoke("getCfdi", new object[] {
                        user,
                        password,
                        file});
            // The return attribute reads the result from a getCfdiReturn element and decodes its
            // base64 text into bytes.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://cfdiws.sedeb2b.com/", ResponseNamespace="http://cfdiws.sedeb2b.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("getCfdiTestReturn", DataType="base64Binary")]
        public byte[] getCfdiTest(string user, string password, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] file) {
            // Sends the same request as getCfdi under the getCfdiTest name; the test or regular
            // choice is made only by which method is called, not by a flag.
            object[] results = this.Invoke("getCfdiTest", new object[] {
                        user,
                        password,
                        file});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://cfdiws.sedeb2b.com/", ResponseNamespace="http://cfdiws.sedeb2b.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("getCfdiRetencionesReturn", DataType="base64Binary")]
        public byte[] getCfdiRetenciones(string user, string password, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] file) {
            // Sends the file to the retenciones operation; the bytes go out and come back
            // base64-encoded, as in getCfdi.
            object[] results = this.Invoke("getCfdiRetenciones", new object[] {
                        user,
                        password,
                        file});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://cfdiws.sedeb2b.com/", ResponseNamespace="http://cfdiws.sedeb2b.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("getCfdiRetencionesTestReturn", DataType="base64Binary")]
        public byte[] getCfdiRetencionesTest(string user, string password, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] file) {
            // The test variant for retenciones; its result is read from a
            // getCfdiRetencionesTestReturn element.
            object[] results = this.Invoke("getCfdiRetencionesTest", new object[] {
                        user,
                        password,
                        file});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://cfdiws.sedeb2b.com/", ResponseNamespace="http://cfdiws.sedeb2b.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("cancelaCFDiReturn")]
        public CancelaResponse cancelaCFDi(string user, string password, string rfcE, [System.Xml.Serialization.XmlElementAttribute("uuid")] string[] uuid, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] pfx, string pfxPassword) {
            // Each UUID becomes its own uuid element, repeated with no wrapping array element; pfx
            // is sent base64-encoded and pfxPassword as plain text.
            object[] results = this.Invoke("cancelaCFDi", new object[] {
                        user,
                        password,
                        rfcE,
                        uuid,
                        pfx,
                        pfxPassword});
            // Returns the service's uuids list as received; nothing here compares it with the
            // UUIDs that were sent.
            return ((CancelaResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://cfdiws.sedeb2b.com/", ResponseNamespace="http://cfdiws.sedeb2b.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("cancelCFDiAsyncReturn")]
        public CancelData cancelCFDiAsync(string user, string password, string rfcE, string rfcR, string uuid, double total, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] pfx, string pfxPassword, string motivo, string sustitucion, bool test) {
            // The eleven arguments reach Invoke by position, so reordering the parameters changes
            // what the service receives; total is a double and goes out as an xsd:double, and test
            // is passed to the service as a plain flag.
            object[] results = this.Invoke("cancelCFDiAsync", new object[] {
                        user,
                        password,
                        rfcE,
                        rfcR,
                        uuid,
                        total,
                        pfx,
                        pfxPassword,
                        motivo,
                        sustitucion,
                        test});
            // CancelData declares no members, so XmlSerializer ignores whatever the reply element
            // contains; a normal return shows only that no fault was raised.
            return ((CancelData)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://cfdiws.sedeb2b.com/", ResponseNamespace="http://cfdiws.sedeb2b.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("getCFDiStatusReturn")]
        public CancelQueryData getCFDiStatus(string user, string password, string rfcE, string rfcR, string uuid, double total, bool test) {
            // Takes the same identifying data as cancelCFDiAsync, without the PFX, reason or
            // substitute, and returns the status text in CancelQueryData.
            object[] results = this.Invoke("getCFDiStatus", new object[] {
                        user,
                        password,
                        rfcE,
                        rfcR,
                        uuid,
                        total,
                        test});
            return ((CancelQueryData)(results[0]));
        }
    }
    
    /// <remarks>UUIDs que el servicio canceló.</remarks>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cfdiws.sedeb2b.com/")]
    public partial class CancelaResponse {
        
        /// <summary>
        /// Read from repeated uuids elements directly under the return element, with no wrapper.
        /// </summary>
        private string[] uuidsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("uuids")]
        public string[] uuids {
            get {
                return this.uuidsField;
            }
            set {
                this.uuidsField = value;
            }
        }
    }
    
    /// <remarks>Acuse de una solicitud de cancelación asíncrona.</remarks>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cfdiws.sedeb2b.com/")]
    public partial class CancelData {
    }
    
    /// <remarks>Estatus de cancelación de un CFDI.</remarks>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cfdiws.sedeb2b.com/")]
    public partial class CancelQueryData {
        
        /// <summary>
        /// Returned as the raw status string; nothing here maps it to fixed values.
        /// </summary>
        private string statusField;
        
        /// <remarks/>
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
    }
}
