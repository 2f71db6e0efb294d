namespace QuasaRo.WebServices.Utilerias {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class LRFC {
        
        private int idField;
        
        private string rfcField;
        
        private bool sncfField;
        
        private bool subcontratacionField;

        /// <remarks/>
        public int Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public string Rfc {
            get {
                return this.rfcField;
            }
            set {
                this.rfcField = value;
            }
        }
        
        /// <remarks/>
        public bool Sncf {
            get {
                return this.sncfField;
            }
            set {
                this.sncfField = value;
            }
        }
        
        /// <remarks/>
        public bool Subcontratacion {
            get {
                return this.subcontratacionField;
            }
            set {
                this.subcontratacionField = value;
            }
        }
    }
}
