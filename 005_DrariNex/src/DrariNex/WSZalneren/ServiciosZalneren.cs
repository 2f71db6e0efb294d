/*
 * SOAP client for the Zalneren control service, offering a client access check (password, RFC and
 * system) and a stamp balance query (password and RFC). The constructor sets the endpoint from
 * application settings, so every instance calls the configured address. Each operation sends its
 * input object as the single wrapped parameter of a document/literal request. It returns the first
 * element of the reply, deserialized into the matching output class. The input and output classes
 * only carry the XML-serialized fields of those messages.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace DrariNex.WSZalneren
{
    /// <summary>
    /// Cliente SOAP del servicio de control de Zalneren (acceso del cliente y saldo de timbres).
    /// La dirección se toma del setting Drarinex_WSZalneren_ServiciosZalneren.
    /// </summary>
    [WebServiceBinding(Name = "ServiciosZalnerenSoap", Namespace = "http://tempuri.org/")]
    public partial class ServiciosZalneren : SoapHttpClientProtocol
    {
        public ServiciosZalneren()
        {
            // The address is read once when the client is created, so a changed setting only
            // affects clients built afterwards.
            this.Url = global::DrariNex.Properties.Settings.Default.Drarinex_WSZalneren_ServiciosZalneren;
        }

        [SoapDocumentMethod("http://tempuri.org/ValidaCliente", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public csClientesOutput ValidaCliente(csClientesInput parametros)
        {
            // Invoke serializes the single input as the wrapped request body and throws on
            // transport or SOAP faults instead of returning an output.
            object[] results = this.Invoke("ValidaCliente", new object[] { parametros });
            return ((csClientesOutput)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/ValidaSaldoTimbres", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public csSaldoTimbresOutput ValidaSaldoTimbres(csSaldoTimbresInput parametros)
        {
            object[] results = this.Invoke("ValidaSaldoTimbres", new object[] { parametros });
            return ((csSaldoTimbresOutput)(results[0]));
        }
    }

    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public partial class csClientesInput
    {
        public string Pass { get; set; }
        public string RFC { get; set; }
        public string Sistema { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public partial class csClientesOutput
    {
        /// <summary>
        /// Result is a numeric status, with Error and Mensaje holding the accompanying text.
        /// </summary>
        public int Result { get; set; }
        public string Error { get; set; }
        public string Mensaje { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public partial class csSaldoTimbresInput
    {
        public string Pass { get; set; }
        public string RFC { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public partial class csSaldoTimbresOutput
    {
        public int Result { get; set; }
        public string Error { get; set; }
        /// <summary>
        /// SaldoTimbres holds the remaining stamp count reported by the service; Result and Error
        /// carry its status.
        /// </summary>
        public int SaldoTimbres { get; set; }
    }
}
