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
    public class CancelacionV33ResponseConsulta
    {
        private String codigoEstatusField;

        private String estadoField;

        private String esCancelableField;

        private String respuestaSATField;

        private String estatusCancelacionField;

        private String validacionEFOSField;

        public String CodigoEstatus
        {
            get
            {
                return this.codigoEstatusField;
            }
            set
            {
                this.codigoEstatusField = value;
            }
        }

        public String Estado
        {
            get
            {
                return this.estadoField;
            }
            set
            {
                this.estadoField = value;
            }
        }

        public String EsCancelable
        {
            get
            {
                return this.esCancelableField;
            }
            set
            {
                this.esCancelableField = value;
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

        public String EstatusCancelacion
        {
            get
            {
                return this.estatusCancelacionField;
            }
            set
            {
                this.estatusCancelacionField = value;
            }
        }

        public String ValidacionEFOS
        {
            get
            {
                return this.validacionEFOSField;
            }
            set
            {
                this.validacionEFOSField = value;
            }
        }
    }
}
