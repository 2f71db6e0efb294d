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
    public class CFDIv33CancelacionRequestBP
    {
        private String usuarioField;

        private String contrasenaField;

        private String uUIDField;

        private String refTypeBPField;

        private String fiscalYearBPField;

        private String companyBPField;

        private String tipoComprobanteField;

        private String versionField;

        private String motivoCancelacionField;

        private String folioSustitucionField;

        public String Usuario
        {
            get
            {
                return this.usuarioField;
            }
            set
            {
                this.usuarioField = value;
            }
        }

        public String Contrasena
        {
            get
            {
                return this.contrasenaField;
            }
            set
            {
                this.contrasenaField = value;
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

        public String TipoComprobante
        {
            get
            {
                return this.tipoComprobanteField;
            }
            set
            {
                this.tipoComprobanteField = value;
            }
        }

        public String Version
        {
            get
            {
                return this.versionField;
            }
            set
            {
                this.versionField = value;
            }
        }

        public String MotivoCancelacion
        {
            get
            {
                return this.motivoCancelacionField;
            }
            set
            {
                this.motivoCancelacionField = value;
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
