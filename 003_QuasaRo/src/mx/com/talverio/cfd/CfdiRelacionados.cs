using System.Xml.Serialization;

namespace QuasaRo.mx.com.talverio.cfd
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.sat.gob.mx/cfd/3")]

    public class CfdiRelacionados
    {
        private CfdiRelacionado[] cfdiRelacionadoField;
        private string tipoRelacionField;

        [System.Xml.Serialization.XmlElementAttribute("CfdiRelacionado")]
        public CfdiRelacionado[] CfdiRelacionado
        {
            get
            {
                return cfdiRelacionadoField;
            }
            set
            {
                cfdiRelacionadoField = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute()]
        public string TipoRelacion
        {
            get
            {
                return tipoRelacionField;
            }
            set
            {
                tipoRelacionField = value;
            }
        }
    }
}
