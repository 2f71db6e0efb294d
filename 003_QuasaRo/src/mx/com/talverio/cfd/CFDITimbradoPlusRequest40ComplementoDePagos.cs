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
    public class CFDITimbradoPlusRequest40ComplementoDePagos
    {
        private String usuarioField;

        private String contrasenaField;

        private CFDISRelacionados40[] cFDIRelacionTPField;

        private DatosCFDI40 datosCFDITPField;

        private EmisorCFDITimbradoPlus40 emisorCFDITPField;

        private ReceptorCFDITimbradoPlus40 receptorCFDITPField;

        private ConceptosCFDI40 conceptosCFDITPField;

        private string addendaField;

        private ComplementoPagos40 pagoField;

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

        public CFDISRelacionados40[] CFDIRelacionTP
        {
            get
            {
                return this.cFDIRelacionTPField;
            }
            set
            {
                this.cFDIRelacionTPField = value;
            }
        }

        public DatosCFDI40 DatosCFDITP
        {
            get
            {
                return this.datosCFDITPField;
            }
            set
            {
                this.datosCFDITPField = value;
            }
        }

        public EmisorCFDITimbradoPlus40 EmisorCFDITP
        {
            get
            {
                return this.emisorCFDITPField;
            }
            set
            {
                this.emisorCFDITPField = value;
            }
        }

        public ReceptorCFDITimbradoPlus40 ReceptorCFDITP
        {
            get
            {
                return this.receptorCFDITPField;
            }
            set
            {
                this.receptorCFDITPField = value;
            }
        }

        public ConceptosCFDI40 ConceptosCFDITP
        {
            get
            {
                return this.conceptosCFDITPField;
            }
            set
            {
                this.conceptosCFDITPField = value;
            }
        }

        public string Addenda
        {
            get
            {
                return this.addendaField;
            }
            set
            {
                this.addendaField = value;
            }
        }

        public ComplementoPagos40 Pago
        {
            get
            {
                return this.pagoField;
            }
            set
            {
                this.pagoField = value;
            }
        }
    }
}
