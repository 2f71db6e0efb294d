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
    public class CFDIv33CancelacionRequestBPSAP
    {
        private String usuarioField;

        private String contrasenaField;

        private String uUIDField;

        private String versionField;

        private String motivoCancelacionField;

        private String folioSustitucionField;

        private String folioBPField;

        private String refTypeField;

        private String fiscalYearField;

        private String companyBPField;

        private String rFCEMISORField;

        private String fechaField;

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

        public String FiscalYear
        {
            get
            {
                return this.fiscalYearField;
            }
            set
            {
                this.fiscalYearField = value;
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
    }
}
