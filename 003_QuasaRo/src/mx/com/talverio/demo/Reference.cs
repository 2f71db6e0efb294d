namespace QuasaRo.mx.com.talverio.demo {
   [System.Serializable()]
   [System.Diagnostics.DebuggerStepThrough()]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
   public partial class RequestAsignacion {
      
      private string usuarioField;
      
      private string passwordField;
      
      private string rFCField;
      
      private string clienteEmailField;
      
      private string fechaVigenciaField;
      
      private int cantidadFoliosField;

      public string Usuario {
         get {
            return this.usuarioField;
         }
         set {
            this.usuarioField = value;
         }
      }
      
      public string Password {
         get {
            return this.passwordField;
         }
         set {
            this.passwordField = value;
         }
      }
      
      public string RFC {
         get {
            return this.rFCField;
         }
         set {
            this.rFCField = value;
         }
      }
      
      public string ClienteEmail {
         get {
            return this.clienteEmailField;
         }
         set {
            this.clienteEmailField = value;
         }
      }
      
      public string FechaVigencia {
         get {
            return this.fechaVigenciaField;
         }
         set {
            this.fechaVigenciaField = value;
         }
      }
      
      public int CantidadFolios {
         get {
            return this.cantidadFoliosField;
         }
         set {
            this.cantidadFoliosField = value;
         }
      }
   }
   
   [System.Serializable()]
   [System.Diagnostics.DebuggerStepThrough()]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
   public partial class QRCodeResponse {
      
      private byte[] qRBytesField;
      
      private bool qRCorrectoField;
      
      private string mensajeField;

      [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
      public byte[] QRBytes {
         get {
            return this.qRBytesField;
         }
         set {
            this.qRBytesField = value;
         }
      }
      
      public bool QRCorrecto {
         get {
            return this.qRCorrectoField;
         }
         set {
            this.qRCorrectoField = value;
         }
      }
      
      public string Mensaje {
         get {
            return this.mensajeField;
         }
         set {
            this.mensajeField = value;
         }
      }
   }
   
   [System.Serializable()]
   [System.Diagnostics.DebuggerStepThrough()]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
   public partial class QRCodeRequest {
      
      private string uUIDField;
      
      private string rFCEmisorField;
      
      private string rFCReceptorField;
      
      private string selloField;
      
      private double totalField;

      public string UUID {
         get {
            return this.uUIDField;
         }
         set {
            this.uUIDField = value;
         }
      }
      
      public string RFCEmisor {
         get {
            return this.rFCEmisorField;
         }
         set {
            this.rFCEmisorField = value;
         }
      }
      
      public string RFCReceptor {
         get {
            return this.rFCReceptorField;
         }
         set {
            this.rFCReceptorField = value;
         }
      }
      
      public string Sello {
         get {
            return this.selloField;
         }
         set {
            this.selloField = value;
         }
      }
      
      public double Total {
         get {
            return this.totalField;
         }
         set {
            this.totalField = value;
         }
      }
   }
   
   [System.Serializable()]
   [System.Diagnostics.DebuggerStepThrough()]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
   public partial class CancelacionResponseOtroPac {
      
      private bool archivoSubidoField;
      
      private string descripcionField;

      public bool ArchivoSubido {
         get {
            return this.archivoSubidoField;
         }
         set {
            this.archivoSubidoField = value;
         }
      }
      
      public string Descripcion {
         get {
            return this.descripcionField;
         }
         set {
            this.descripcionField = value;
         }
      }
   }
   
   [System.Serializable()]
   [System.Diagnostics.DebuggerStepThrough()]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
   public partial class CancelacionRequestOtroPac {
      
      private string usuarioField;
      
      private string contraseñaField;
      
      private string xMLField;
      
      private bool timbradoPlusField;

      public string Usuario {
         get {
            return this.usuarioField;
         }
         set {
            this.usuarioField = value;
         }
      }
      
      public string Contraseña {
         get {
            return this.contraseñaField;
         }
         set {
            this.contraseñaField = value;
         }
      }
      
      public string XML {
         get {
            return this.xMLField;
         }
         set {
            this.xMLField = value;
         }
      }
      
      public bool TimbradoPlus {
         get {
            return this.timbradoPlusField;
         }
         set {
            this.timbradoPlusField = value;
         }
      }
   }
   
   [System.Serializable()]
   [System.Diagnostics.DebuggerStepThrough()]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
   public partial class ValidacionFacturaResponse {
      
      private string codigoEstatusField;
      
      private string estadoField;
      
      private string esCancelableField;
      
      private string respuestaSATField;
      
      private string eFOSField;
      
      private bool validacionField;
      
      private string descripcionErrorField;
      
      private string codigoErrorField;

      public string CodigoEstatus {
         get {
            return this.codigoEstatusField;
         }
         set {
            this.codigoEstatusField = value;
         }
      }
      
      public string Estado {
         get {
            return this.estadoField;
         }
         set {
            this.estadoField = value;
         }
      }
      
      public string EsCancelable {
         get {
            return this.esCancelableField;
         }
         set {
            this.esCancelableField = value;
         }
      }
      
      public string RespuestaSAT {
         get {
            return this.respuestaSATField;
         }
         set {
            this.respuestaSATField = value;
         }
      }
      
      public string EFOS {
         get {
            return this.eFOSField;
         }
         set {
            this.eFOSField = value;
         }
      }
      
      public bool Validacion {
         get {
            return this.validacionField;
         }
         set {
            this.validacionField = value;
         }
      }
      
      public string DescripcionError {
         get {
            return this.descripcionErrorField;
         }
         set {
            this.descripcionErrorField = value;
         }
      }
      
      public string CodigoError {
         get {
            return this.codigoErrorField;
         }
         set {
            this.codigoErrorField = value;
         }
      }
   }
   
   [System.Serializable()]
   [System.Diagnostics.DebuggerStepThrough()]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
   public partial class ValidacionFacturaRequest {
      
      private string xMLB64Field;

      public string XMLB64 {
         get {
            return this.xMLB64Field;
         }
         set {
            this.xMLB64Field = value;
         }
      }
   }
   
   [System.Serializable()]
   [System.Diagnostics.DebuggerStepThrough()]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
   public partial class Consulta {
      
      private string uuidField;
      
      private string rfcemisorField;
      
      private string rfcreceptorField;
      
      private string totalField;

      public string uuid {
         get {
            return this.uuidField;
         }
         set {
            this.uuidField = value;
         }
      }
      
      public string rfcemisor {
         get {
            return this.rfcemisorField;
         }
         set {
            this.rfcemisorField = value;
         }
      }
      
      public string rfcreceptor {
         get {
            return this.rfcreceptorField;
         }
         set {
            this.rfcreceptorField = value;
         }
      }
      
      public string total {
         get {
            return this.totalField;
         }
         set {
            this.totalField = value;
         }
      }
   }
   
   [System.Serializable()]
   [System.Diagnostics.DebuggerStepThrough()]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
   public partial class CancelacionV33RequestConsulta {
      
      private Consulta consultaField;

      public Consulta consulta {
         get {
            return this.consultaField;
         }
         set {
            this.consultaField = value;
         }
      }
   }
   
   [System.Serializable()]
   [System.Diagnostics.DebuggerStepThrough()]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
   public partial class TimbradoPlusComercioExteriorResponse {
      
      private string xMLComercioExteriorField;
      
      private string codigoErrorField;
      
      private string errorComercioExteriorField;
      
      private bool comercioExteriorCorrectoField;

      public string XMLComercioExterior {
         get {
            return this.xMLComercioExteriorField;
         }
         set {
            this.xMLComercioExteriorField = value;
         }
      }
      
      public string CodigoError {
         get {
            return this.codigoErrorField;
         }
         set {
            this.codigoErrorField = value;
         }
      }
      
      public string ErrorComercioExterior {
         get {
            return this.errorComercioExteriorField;
         }
         set {
            this.errorComercioExteriorField = value;
         }
      }
      
      public bool ComercioExteriorCorrecto {
         get {
            return this.comercioExteriorCorrectoField;
         }
         set {
            this.comercioExteriorCorrectoField = value;
         }
      }
   }
   
   [System.Serializable()]
   [System.Diagnostics.DebuggerStepThrough()]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
   public partial class ConceptoComercioTimbrado {
      
      private double cantidadField;
      
      private string unidadField;
      
      private string descripcionField;
      
      private double precioField;
      
      private double importeField;
      
      private string noIdentificacionField;

      public double Cantidad {
         get {
            return this.cantidadField;
         }
         set {
            this.cantidadField = value;
         }
      }
      
      public string Unidad {
         get {
            return this.unidadField;
         }
         set {
            this.unidadField = value;
         }
      }
      
      public string Descripcion {
         get {
            return this.descripcionField;
         }
         set {
            this.descripcionField = value;
         }
      }
      
      public double Precio {
         get {
            return this.precioField;
         }
         set {
            this.precioField = value;
         }
      }
      
      public double Importe {
         get {
            return this.importeField;
         }
         set {
            this.importeField = value;
         }
      }
      
      public string NoIdentificacion {
         get {
            return this.noIdentificacionField;
         }
         set {
            this.noIdentificacionField = value;
         }
      }
   }
   
   [System.Serializable()]
   [System.Diagnostics.DebuggerStepThrough()]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
   public partial class ConceptosComercioTimbrado {
      
      private ConceptoComercioTimbrado[] conceptosField;

      public ConceptoComercioTimbrado[] conceptos {
         get {
            return this.conceptosField;
         }
         set {
            this.conceptosField = value;
         }
      }
   }
   
   [System.Serializable()]
   [System.Diagnostics.DebuggerStepThrough()]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
   public partial class ReceptorComercioExteriorTimbrado {
      
      private string noClienteField;
      
      private string rFCField;
      
      private string razonSocialField;
      
      private string calleField;
      
      private string numExtField;
      
      private string numIntField;
      
      private string coloniaField;
      
      private string municipioField;
      
      private string localidadField;
      
      private string referenciaField;
      
      private string ciudadField;
      
      private string cpField;
      
      private string estadoField;
      
      private string paisField;
      
      private string numRegIdTribField;

      public string NoCliente {
         get {
            return this.noClienteField;
         }
         set {
            this.noClienteField = value;
         }
      }
      
      public string RFC {
         get {
            return this.rFCField;
         }
         set {
            this.rFCField = value;
         }
      }
      
      public string RazonSocial {
         get {
            return this.razonSocialField;
         }
         set {
            this.razonSocialField = value;
         }
      }
      
      public string Calle {
         get {
            return this.calleField;
         }
         set {
            this.calleField = value;
         }
      }
      
      public string NumExt {
         get {
            return this.numExtField;
         }
         set {
            this.numExtField = value;
         }
      }
      
      public string NumInt {
         get {
            return this.numIntField;
         }
         set {
            this.numIntField = value;
         }
      }
      
      public string Colonia {
         get {
            return this.coloniaField;
         }
         set {
            this.coloniaField = value;
         }
      }
      
      public string Municipio {
         get {
            return this.municipioField;
         }
         set {
            this.municipioField = value;
         }
      }
      
      public string Localidad {
         get {
            return this.localidadField;
         }
         set {
            this.localidadField = value;
         }
      }
      
      public string Referencia {
         get {
            return this.referenciaField;
         }
         set {
            this.referenciaField = value;
         }
      }
      
      public string Ciudad {
         get {
            return this.ciudadField;
         }
         set {
            this.ciudadField = value;
         }
      }
      
      public string CP {
         get {
            return this.cpField;
         }
         set {
            this.cpField = value;
         }
      }
      
      public string Estado {
         get {
            return this.estadoField;
         }
         set {
            this.estadoField = value;
         }
      }
      
      public string Pais {
         get {
            return this.paisField;
         }
         set {
            this.paisField = value;
         }
      }
      
      public string NumRegIdTrib {
         get {
            return this.numRegIdTribField;
         }
         set {
            this.numRegIdTribField = value;
         }
      }
   }
   
   [System.Serializable()]
   [System.Diagnostics.DebuggerStepThrough()]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
   public partial class EmisorComercioExteriorTimbrado {
      
      private string rFCField;
      
      private string razonSocialField;
      
      private string regimenFiscalField;
      
      private string calleField;
      
      private string numExtField;
      
      private string numIntField;
      
      private string coloniaField;
      
      private string municipioField;
      
      private string referenciaField;
      
      private string ciudadField;
      
      private string cpField;
      
      private string estadoField;
      
      private string localidadField;
      
      private string paisField;
      
      private string s_CalleField;
      
      private string s_NumExtField;
      
      private string s_NumIntField;
      
      private string s_ColoniaField;
      
      private string s_CiudadField;
      
      private string s_DelegacionField;
      
      private string s_EstadoField;
      
      private string s_PaisField;
      
      private string s_CPField;
      
      private string cURPField;

      public string RFC {
         get {
            return this.rFCField;
         }
         set {
            this.rFCField = value;
         }
      }
      
      public string RazonSocial {
         get {
            return this.razonSocialField;
         }
         set {
            this.razonSocialField = value;
         }
      }
      
      public string RegimenFiscal {
         get {
            return this.regimenFiscalField;
         }
         set {
            this.regimenFiscalField = value;
         }
      }
      
      public string Calle {
         get {
            return this.calleField;
         }
         set {
            this.calleField = value;
         }
      }
      
      public string NumExt {
         get {
            return this.numExtField;
         }
         set {
            this.numExtField = value;
         }
      }
      
      public string NumInt {
         get {
            return this.numIntField;
         }
         set {
            this.numIntField = value;
         }
      }
      
      public string Colonia {
         get {
            return this.coloniaField;
         }
         set {
            this.coloniaField = value;
         }
      }
      
      public string Municipio {
         get {
            return this.municipioField;
         }
         set {
            this.municipioField = value;
         }
      }
      
      public string Referencia {
         get {
            return this.referenciaField;
         }
         set {
            this.referenciaField = value;
         }
      }
      
      public string Ciudad {
         get {
            return this.ciudadField;
         }
         set {
            this.ciudadField = value;
         }
      }
      
      public string CP {
         get {
            return this.cpField;
         }
         set {
            this.cpField = value;
         }
      }
      
      public string Estado {
         get {
            return this.estadoField;
         }
         set {
            this.estadoField = value;
         }
      }
      
      public string Localidad {
         get {
            return this.localidadField;
         }
         set {
            this.localidadField = value;
         }
      }
      
      public string Pais {
         get {
            return this.paisField;
         }
         set {
            this.paisField = value;
         }
      }
      
      public string s_Calle {
         get {
            return this.s_CalleField;
         }
         set {
            this.s_CalleField = value;
         }
      }
      
      public string s_NumExt {
         get {
            return this.s_NumExtField;
         }
         set {
            this.s_NumExtField = value;
         }
      }
      
      public string s_NumInt {
         get {
            return this.s_NumIntField;
         }
         set {
            this.s_NumIntField = value;
         }
      }
      
      public string s_Colonia {
         get {
            return this.s_ColoniaField;
         }
         set {
            this.s_ColoniaField = value;
         }
      }
      
      public string s_Ciudad {
         get {
            return this.s_CiudadField;
         }
         set {
            this.s_CiudadField = value;
         }
      }
      
      public string s_Delegacion {
         get {
            return this.s_DelegacionField;
         }
         set {
            this.s_DelegacionField = value;
         }
      }
      
      public string s_Estado {
         get {
            return this.s_EstadoField;
         }
         set {
            this.s_EstadoField = value;
         }
      }
      
      public string s_Pais {
         get {
            return this.s_PaisField;
         }
         set {
            this.s_PaisField = value;
         }
      }
      
      public string s_CP {
         get {
            return this.s_CPField;
         }
         set {
            this.s_CPField = value;
         }
      }
      
      public string CURP {
         get {
            return this.cURPField;
         }
         set {
            this.cURPField = value;
         }
      }
   }
   
   [System.Serializable()]
   [System.Diagnostics.DebuggerStepThrough()]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
   public partial class DatosComercioExteriorTimbrado {
      
      private string tipodeComprobanteField;
      
      private string formadePagoField;
      
      private string metododePagoField;
      
      private string serieField;
      
      private string folioField;
      
      private string folioFiscalOriginalField;
      
      private System.DateTime fechaField;
      
      private double subtotalField;
      
      private double totalField;
      
      private double descuentoField;
      
      private string monedaField;
      
      private double tipoCambioField;
      
      private string condicionesDePagoField;
      
      private string lugarDeExpedicionField;
      
      private string cuentaField;
      
      private string motivoTrasladoField;
      
      private string tipoOperacionField;
      
      private string claveDePedimentoField;
      
      private int certificadoOrigenField;
      
      private string numCertificadoOrigenField;
      
      private string numeroExportacionConfiableField;
      
      private string incotermField;
      
      private int subDivisionField;
      
      private string observacionesField;
      
      private double tipoCambioUSDField;
      
      private double totalUSDField;

      public string TipodeComprobante {
         get {
            return this.tipodeComprobanteField;
         }
         set {
            this.tipodeComprobanteField = value;
         }
      }
      
      public string FormadePago {
         get {
            return this.formadePagoField;
         }
         set {
            this.formadePagoField = value;
         }
      }
      
      public string MetododePago {
         get {
            return this.metododePagoField;
         }
         set {
            this.metododePagoField = value;
         }
      }
      
      public string Serie {
         get {
            return this.serieField;
         }
         set {
            this.serieField = value;
         }
      }
      
      public string Folio {
         get {
            return this.folioField;
         }
         set {
            this.folioField = value;
         }
      }
      
      public string FolioFiscalOriginal {
         get {
            return this.folioFiscalOriginalField;
         }
         set {
            this.folioFiscalOriginalField = value;
         }
      }
      
      public System.DateTime Fecha {
         get {
            return this.fechaField;
         }
         set {
            this.fechaField = value;
         }
      }
      
      public double Subtotal {
         get {
            return this.subtotalField;
         }
         set {
            this.subtotalField = value;
         }
      }
      
      public double Total {
         get {
            return this.totalField;
         }
         set {
            this.totalField = value;
         }
      }
      
      public double Descuento {
         get {
            return this.descuentoField;
         }
         set {
            this.descuentoField = value;
         }
      }
      
      public string Moneda {
         get {
            return this.monedaField;
         }
         set {
            this.monedaField = value;
         }
      }
      
      public double TipoCambio {
         get {
            return this.tipoCambioField;
         }
         set {
            this.tipoCambioField = value;
         }
      }
      
      public string CondicionesDePago {
         get {
            return this.condicionesDePagoField;
         }
         set {
            this.condicionesDePagoField = value;
         }
      }
      
      public string LugarDeExpedicion {
         get {
            return this.lugarDeExpedicionField;
         }
         set {
            this.lugarDeExpedicionField = value;
         }
      }
      
      public string Cuenta {
         get {
            return this.cuentaField;
         }
         set {
            this.cuentaField = value;
         }
      }
      
      public string MotivoTraslado {
         get {
            return this.motivoTrasladoField;
         }
         set {
            this.motivoTrasladoField = value;
         }
      }
      
      public string TipoOperacion {
         get {
            return this.tipoOperacionField;
         }
         set {
            this.tipoOperacionField = value;
         }
      }
      
      public string ClaveDePedimento {
         get {
            return this.claveDePedimentoField;
         }
         set {
            this.claveDePedimentoField = value;
         }
      }
      
      public int CertificadoOrigen {
         get {
            return this.certificadoOrigenField;
         }
         set {
            this.certificadoOrigenField = value;
         }
      }
      
      public string NumCertificadoOrigen {
         get {
            return this.numCertificadoOrigenField;
         }
         set {
            this.numCertificadoOrigenField = value;
         }
      }
      
      public string NumeroExportacionConfiable {
         get {
            return this.numeroExportacionConfiableField;
         }
         set {
            this.numeroExportacionConfiableField = value;
         }
      }
      
      public string Incoterm {
         get {
            return this.incotermField;
         }
         set {
            this.incotermField = value;
         }
      }
      
      public int SubDivision {
         get {
            return this.subDivisionField;
         }
         set {
            this.subDivisionField = value;
         }
      }
      
      public string Observaciones {
         get {
            return this.observacionesField;
         }
         set {
            this.observacionesField = value;
         }
      }
      
      public double TipoCambioUSD {
         get {
            return this.tipoCambioUSDField;
         }
         set {
            this.tipoCambioUSDField = value;
         }
      }
      
      public double TotalUSD {
         get {
            return this.totalUSDField;
         }
         set {
            this.totalUSDField = value;
         }
      }
   }
   
   [System.Serializable()]
   [System.Diagnostics.DebuggerStepThrough()]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
   public partial class TimbradoPlusComercioExteriorRequest {
      
      private string usuarioField;
      
      private string contrasenaField;
      
      private DatosComercioExteriorTimbrado datosComercioExteriorField;
      
      private EmisorComercioExteriorTimbrado emisorComercioExteriorField;
      
      private ReceptorComercioExteriorTimbrado receptorComercioExteriorField;
      
      private ConceptosComercioTimbrado conceptosField;
      
      private ImpuestosComercio impuestosField;
      
      private PropietarioComercioExterior propietarioField;
      
      private DestinatariosComercioExterior destinatarioField;
      
      private MercanciasComercioExterior mercanciasField;

      public string Usuario {
         get {
            return this.usuarioField;
         }
         set {
            this.usuarioField = value;
         }
      }
      
      public string Contrasena {
         get {
            return this.contrasenaField;
         }
         set {
            this.contrasenaField = value;
         }
      }
      
      public DatosComercioExteriorTimbrado DatosComercioExterior {
         get {
            return this.datosComercioExteriorField;
         }
         set {
            this.datosComercioExteriorField = value;
         }
      }
      
      public EmisorComercioExteriorTimbrado EmisorComercioExterior {
         get {
            return this.emisorComercioExteriorField;
         }
         set {
            this.emisorComercioExteriorField = value;
         }
      }
      
      public ReceptorComercioExteriorTimbrado ReceptorComercioExterior {
         get {
            return this.receptorComercioExteriorField;
         }
         set {
            this.receptorComercioExteriorField = value;
         }
      }
      
      public ConceptosComercioTimbrado Conceptos {
         get {
            return this.conceptosField;
         }
         set {
            this.conceptosField = value;
         }
      }
      
      public ImpuestosComercio Impuestos {
         get {
            return this.impuestosField;
         }
         set {
            this.impuestosField = value;
         }
      }
      
      public PropietarioComercioExterior propietario {
         get {
            return this.propietarioField;
         }
         set {
            this.propietarioField = value;
         }
      }
      
      public DestinatariosComercioExterior Destinatario {
         get {
            return this.destinatarioField;
         }
         set {
            this.destinatarioField = value;
         }
      }
      
      public MercanciasComercioExterior Mercancias {
         get {
            return this.mercanciasField;
         }
         set {
            this.mercanciasField = value;
         }
      }
   }
   
   [System.Serializable()]
   [System.Diagnostics.DebuggerStepThrough()]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
   public partial class ImpuestosComercio {
      
      private Impuesto[] impuestosField;

      public Impuesto[] impuestos {
         get {
            return this.impuestosField;
         }
         set {
            this.impuestosField = value;
         }
      }
   }
   
   [System.Serializable()]
   [System.Diagnostics.DebuggerStepThrough()]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
   public partial class Impuesto {
      
      private string nombreField;
      
      private double tasaField;
      
      private double importeField;
      
      private string tipoField;

      public string Nombre {
         get {
            return this.nombreField;
         }
         set {
            this.nombreField = value;
         }
      }
      
      public double Tasa {
         get {
            return this.tasaField;
         }
         set {
            this.tasaField = value;
         }
      }
      
      public double Importe {
         get {
            return this.importeField;
         }
         set {
            this.importeField = value;
         }
      }
      
      public string Tipo {
         get {
            return this.tipoField;
         }
         set {
            this.tipoField = value;
         }
      }
   }
   
   [System.Serializable()]
   [System.Diagnostics.DebuggerStepThrough()]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
   public partial class PropietarioComercioExterior {
      
      private Propietario[] propietariosField;

      public Propietario[] propietarios {
         get {
            return this.propietariosField;
         }
         set {
            this.propietariosField = value;
         }
      }
   }
   
   [System.Serializable()]
   [System.Diagnostics.DebuggerStepThrough()]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
   public partial class Propietario {
      
      private string numRegIdTribField;
      
      private string residenciaFiscalField;

      public string NumRegIdTrib {
         get {
            return this.numRegIdTribField;
         }
         set {
            this.numRegIdTribField = value;
         }
      }
      
      public string ResidenciaFiscal {
         get {
            return this.residenciaFiscalField;
         }
         set {
            this.residenciaFiscalField = value;
         }
      }
   }
   
   [System.Serializable()]
   [System.Diagnostics.DebuggerStepThrough()]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
   public partial class DestinatariosComercioExterior {
      
      private Destinatario[] destinatariosField;

      public Destinatario[] Destinatarios {
         get {
            return this.destinatariosField;
         }
         set {
            this.destinatariosField = value;
         }
      }
   }
   
   [System.Serializable()]
   [System.Diagnostics.DebuggerStepThrough()]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
   public partial class Destinatario {
      
      private string numRegIdTribField;
      
      private string razonSocialField;
      
      private DomicilioDestinatario[] domicilioDestinatarioField;

      public string NumRegIdTrib {
         get {
            return this.numRegIdTribField;
         }
         set {
            this.numRegIdTribField = value;
         }
      }
      
      public string RazonSocial {
         get {
            return this.razonSocialField;
         }
         set {
            this.razonSocialField = value;
         }
      }
      
      public DomicilioDestinatario[] DomicilioDestinatario {
         get {
            return this.domicilioDestinatarioField;
         }
         set {
            this.domicilioDestinatarioField = value;
         }
      }
   }
   
   [System.Serializable()]
   [System.Diagnostics.DebuggerStepThrough()]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
   public partial class DomicilioDestinatario {
      
      private string calleField;
      
      private string numExtField;
      
      private string numIntField;
      
      private string coloniaField;
      
      private string localidadField;
      
      private string referenciaField;
      
      private string municipioField;
      
      private string estadoField;
      
      private string paisField;
      
      private string cpField;

      public string Calle {
         get {
            return this.calleField;
         }
         set {
            this.calleField = value;
         }
      }
      
      public string NumExt {
         get {
            return this.numExtField;
         }
         set {
            this.numExtField = value;
         }
      }
      
      public string NumInt {
         get {
            return this.numIntField;
         }
         set {
            this.numIntField = value;
         }
      }
      
      public string Colonia {
         get {
            return this.coloniaField;
         }
         set {
            this.coloniaField = value;
         }
      }
      
      public string Localidad {
         get {
            return this.localidadField;
         }
         set {
            this.localidadField = value;
         }
      }
      
      public string Referencia {
         get {
            return this.referenciaField;
         }
         set {
            this.referenciaField = value;
         }
      }
      
      public string Municipio {
         get {
            return this.municipioField;
         }
         set {
            this.municipioField = value;
         }
      }
      
      public string Estado {
         get {
            return this.estadoField;
         }
         set {
            this.estadoField = value;
         }
      }
      
      public string Pais {
         get {
            return this.paisField;
         }
         set {
            this.paisField = value;
         }
      }
      
      public string CP {
         get {
            return this.cpField;
         }
         set {
            this.cpField = value;
         }
      }
   }
   
   [System.Serializable()]
   [System.Diagnostics.DebuggerStepThrough()]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
   public partial class MercanciasComercioExterior {
      
      private Mercancia1[] mercanciasField;

      public Mercancia1[] Mercancias {
         get {
            return this.mercanciasField;
         }
         set {
            this.mercanciasField = value;
         }
      }
   }
}
