/*
 * SOAP client for the system update service. It sends password, system name and current version,
 * and receives a status code, an error text and, when a package is offered, its change notes, file
 * name and binary content. The endpoint comes from application settings at construction. The
 * single operation returns the first element of the wrapped document/literal reply.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace DrariNex.wsEsyUpdates
{
    /// <summary>
    /// Cliente SOAP del servicio de actualizaciones del sistema. La dirección se toma del setting
    /// Drarinex_wsEsyUpdates_wsEsyUpdates.
    /// </summary>
    [WebServiceBinding(Name = "wsEsyUpdatesSoap", Namespace = "http://tempuri.org/")]
    public partial class wsEsyUpdates : SoapHttpClientProtocol
    {
        public wsEsyUpdates()
        {
            // The endpoint is fixed when the client is built, so a changed setting only reaches
            // clients created afterwards.
            this.Url = global::DrariNex.Properties.Settings.Default.Drarinex_wsEsyUpdates_wsEsyUpdates;
        }

        [SoapDocumentMethod("http://tempuri.org/actualizaSistema", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public sistemaOutput actualizaSistema(sistemaInput parametros)
        {
            // The input travels as the only wrapped parameter, and faults from the service surface
            // as exceptions from Invoke.
            object[] results = this.Invoke("actualizaSistema", new object[] { parametros });
            return ((sistemaOutput)(results[0]));
        }
    }

    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public partial class sistemaInput
    {
        public string Pass { get; set; }
        public string Sistema { get; set; }
        public string Version { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public partial class sistemaOutput
    {
        // 0 hay un paquete nuevo, 100 el sistema está actualizado, otro valor es un error
        public int Result { get; set; }
        public string Error { get; set; }
        /// <summary>
        /// Sistema groups the change notes, package file name and package bytes returned with the
        /// reply.
        /// </summary>
        public Sistema Sistema { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public partial class Sistema
    {
        public string Cambios { get; set; }
        public string PaqueteNombre { get; set; }
        /// <summary>
        /// The package bytes travel as base64 text inside the XML and are decoded back into the
        /// array on deserialization.
        /// </summary>
        [XmlElement(DataType = "base64Binary")]
        public byte[] Paquete { get; set; }
    }
}
