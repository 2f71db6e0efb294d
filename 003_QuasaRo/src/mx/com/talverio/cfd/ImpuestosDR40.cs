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
    public class ImpuestosDR40
    {
        private RetencionesDR40[] retencionesDR40Field;

        private TrasladosDR40[] trasladosDR40Field;

        public RetencionesDR40[] RetencionesDR40
        {
            get
            {
                return this.retencionesDR40Field;
            }
            set
            {
                this.retencionesDR40Field = value;
            }
        }

        public TrasladosDR40[] TrasladosDR40
        {
            get
            {
                return this.trasladosDR40Field;
            }
            set
            {
                this.trasladosDR40Field = value;
            }
        }
    }
}
