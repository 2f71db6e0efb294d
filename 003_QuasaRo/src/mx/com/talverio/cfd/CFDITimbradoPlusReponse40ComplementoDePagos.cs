using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace QuasaRo.mx.com.talverio.cfd
{

    [GeneratedCode("System.Xml", "4.8.4161.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class CFDITimbradoPlusReponse40ComplementoDePagos
    {
        private String xMLCFDIPlusField;

        private String codigoErrorField;

        private String errorCFDIField;

        private bool cFDICorrectoField;

        public String XMLCFDIPlus
        {
            get
            {
                return this.xMLCFDIPlusField;
            }
            set
            {
                this.xMLCFDIPlusField = value;
            }
        }

        public String CodigoError
        {
            get
            {
                return this.codigoErrorField;
            }
            set
            {
                this.codigoErrorField = value;
            }
        }

        public String ErrorCFDI
        {
            get
            {
                return this.errorCFDIField;
            }
            set
            {
                this.errorCFDIField = value;
            }
        }

        public bool CFDICorrecto
        {
            get
            {
                return this.cFDICorrectoField;
            }
            set
            {
                this.cFDICorrectoField = value;
            }
        }
    }
}
