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
    public class CFDIv33CancelacionResponseBP
    {
        private String acuseCancelacionField;

        private String codigoErrorField;

        private String errorCancelacionField;

        private String codigoCancelacionField;

        private String descripcionCancelacionField;

        private String refTypeBPField;

        private String fiscalYearBPField;

        private String companyBPField;

        private int cancelacionCorrectaField;

        public String AcuseCancelacion
        {
            get
            {
                return this.acuseCancelacionField;
            }
            set
            {
                this.acuseCancelacionField = value;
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

        public String ErrorCancelacion
        {
            get
            {
                return this.errorCancelacionField;
            }
            set
            {
                this.errorCancelacionField = value;
            }
        }

        public String CodigoCancelacion
        {
            get
            {
                return this.codigoCancelacionField;
            }
            set
            {
                this.codigoCancelacionField = value;
            }
        }

        public String DescripcionCancelacion
        {
            get
            {
                return this.descripcionCancelacionField;
            }
            set
            {
                this.descripcionCancelacionField = value;
            }
        }

        public String RefTypeBP
        {
            get
            {
                return this.refTypeBPField;
            }
            set
            {
                this.refTypeBPField = value;
            }
        }

        public String FiscalYearBP
        {
            get
            {
                return this.fiscalYearBPField;
            }
            set
            {
                this.fiscalYearBPField = value;
            }
        }

        public String CompanyBP
        {
            get
            {
                return this.companyBPField;
            }
            set
            {
                this.companyBPField = value;
            }
        }

        public int CancelacionCorrecta
        {
            get
            {
                return this.cancelacionCorrectaField;
            }
            set
            {
                this.cancelacionCorrectaField = value;
            }
        }
    }
}
