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
    public class CFDIv33CancelacionResponseBPSAP
    {
        private String acuseCancelacionField;

        private String codigoErrorField;

        private String errorCancelacionField;

        private String mensajeField;

        private bool cancelacionCorrectaField;

        private String respuestaSATField;

        private String uUIDField;

        private String folioBPField;

        private String refTypeField;

        private String companyBPField;

        private String rFCEMISORField;

        private String fechaField;

        private String folioSustitucionField;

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

        public String Mensaje
        {
            get
            {
                return this.mensajeField;
            }
            set
            {
                this.mensajeField = value;
            }
        }

        public bool CancelacionCorrecta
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

        public String RespuestaSAT
        {
            get
            {
                return this.respuestaSATField;
            }
            set
            {
                this.respuestaSATField = value;
            }
        }

        public String UUID
        {
            get
            {
                return this.uUIDField;
            }
            set
            {
                this.uUIDField = value;
            }
        }

        public String FolioBP
        {
            get
            {
                return this.folioBPField;
            }
            set
            {
                this.folioBPField = value;
            }
        }

        public String RefType
        {
            get
            {
                return this.refTypeField;
            }
            set
            {
                this.refTypeField = value;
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

        public String RFCEMISOR
        {
            get
            {
                return this.rFCEMISORField;
            }
            set
            {
                this.rFCEMISORField = value;
            }
        }

        public String Fecha
        {
            get
            {
                return this.fechaField;
            }
            set
            {
                this.fechaField = value;
            }
        }

        public String FolioSustitucion
        {
            get
            {
                return this.folioSustitucionField;
            }
            set
            {
                this.folioSustitucionField = value;
            }
        }
    }
}
