namespace QuasaRo.WebServices.TimbradoRetencion {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="WsTimbradoRetencionSoap", Namespace="http://tempuri.org/")]
    public partial class WsTimbradoRetencion : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback TimbrarOperationCompleted;
        
        private System.Threading.SendOrPostCallback CancelarRetencionOperationCompleted;
        
        /// <remarks/>
        public WsTimbradoRetencion() {
            this.Url = "http://ws.cfdis.mx/WsTimbradoRetencion.asmx";
        }
        
        /// <remarks/>
        public event TimbrarCompletedEventHandler TimbrarCompleted;
        
        /// <remarks/>
        public event CancelarRetencionCompletedEventHandler CancelarRetencionCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Timbrar", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Timbrar([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] xmlBytes, bool modoPrueba) {
            object[] results = this.Invoke("Timbrar", new object[] {
                        xmlBytes,
                        modoPrueba});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginTimbrar(byte[] xmlBytes, bool modoPrueba, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Timbrar", new object[] {
                        xmlBytes,
                        modoPrueba}, callback, asyncState);
        }
        
        /// <remarks/>
        public byte[] EndTimbrar(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void TimbrarAsync(byte[] xmlBytes, bool modoPrueba) {
            this.TimbrarAsync(xmlBytes, modoPrueba, null);
        }
        
        /// <remarks/>
        public void TimbrarAsync(byte[] xmlBytes, bool modoPrueba, object userState) {
            if ((this.TimbrarOperationCompleted == null)) {
                this.TimbrarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTimbrarOperationCompleted);
            }
            this.InvokeAsync("Timbrar", new object[] {
                        xmlBytes,
                        modoPrueba}, this.TimbrarOperationCompleted, userState);
        }
        
        private void OnTimbrarOperationCompleted(object arg) {
            if ((this.TimbrarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TimbrarCompleted(this, new TimbrarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CancelarRetencion", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CancelaResponse CancelarRetencion(string rfcEmisor, string uuid, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] pfx, string password) {
            object[] results = this.Invoke("CancelarRetencion", new object[] {
                        rfcEmisor,
                        uuid,
                        pfx,
                        password});
            return ((CancelaResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCancelarRetencion(string rfcEmisor, string uuid, byte[] pfx, string password, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CancelarRetencion", new object[] {
                        rfcEmisor,
                        uuid,
                        pfx,
                        password}, callback, asyncState);
        }
        
        /// <remarks/>
        public CancelaResponse EndCancelarRetencion(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CancelaResponse)(results[0]));
        }
        
        /// <remarks/>
        public void CancelarRetencionAsync(string rfcEmisor, string uuid, byte[] pfx, string password) {
            this.CancelarRetencionAsync(rfcEmisor, uuid, pfx, password, null);
        }
        
        /// <remarks/>
        public void CancelarRetencionAsync(string rfcEmisor, string uuid, byte[] pfx, string password, object userState) {
            if ((this.CancelarRetencionOperationCompleted == null)) {
                this.CancelarRetencionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelarRetencionOperationCompleted);
            }
            this.InvokeAsync("CancelarRetencion", new object[] {
                        rfcEmisor,
                        uuid,
                        pfx,
                        password}, this.CancelarRetencionOperationCompleted, userState);
        }
        
        private void OnCancelarRetencionOperationCompleted(object arg) {
            if ((this.CancelarRetencionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CancelarRetencionCompleted(this, new CancelarRetencionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class CancelaResponse {
        
        private string uuidField;
        
        private string acuseField;
        
        /// <remarks/>
        public string Uuid {
            get {
                return this.uuidField;
            }
            set {
                this.uuidField = value;
            }
        }
        
        /// <remarks/>
        public string Acuse {
            get {
                return this.acuseField;
            }
            set {
                this.acuseField = value;
            }
        }
    }
}
