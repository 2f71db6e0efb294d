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
    public class ComplementoPagos40
    {
        private TotalesCP40 totalesField;

        private PagoCP40[] cFDIPagos40Field;

        public TotalesCP40 Totales
        {
            get
            {
                return this.totalesField;
            }
            set
            {
                this.totalesField = value;
            }
        }

        public PagoCP40[] CFDIPagos40
        {
            get
            {
                return this.cFDIPagos40Field;
            }
            set
            {
                this.cFDIPagos40Field = value;
            }
        }
    }
}
