namespace QuasaRo.mx.com.talverio.cfd {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ReceptorConstanciaRetencion {
        
        private string rFCField;
        
        private string razonSocialField;
        
        private string cURPField;
        
        private string numeroRegistroIdentificacionField;
        
        private string domicilioFiscalField;
        
        private bool esNacionalField;
        
        private string email1Field;
        
        private string email2Field;
        
        private string email3Field;
        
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
        
        public string CURP {
            get {
                return this.cURPField;
            }
            set {
                this.cURPField = value;
            }
        }
        
        public string NumeroRegistroIdentificacion {
            get {
                return this.numeroRegistroIdentificacionField;
            }
            set {
                this.numeroRegistroIdentificacionField = value;
            }
        }
        
        public string DomicilioFiscal {
            get {
                return this.domicilioFiscalField;
            }
            set {
                this.domicilioFiscalField = value;
            }
        }
        
        public bool EsNacional {
            get {
                return this.esNacionalField;
            }
            set {
                this.esNacionalField = value;
            }
        }
        
        public string Email1 {
            get {
                return this.email1Field;
            }
            set {
                this.email1Field = value;
            }
        }
        
        public string Email2 {
            get {
                return this.email2Field;
            }
            set {
                this.email2Field = value;
            }
        }
        
        public string Email3 {
            get {
                return this.email3Field;
            }
            set {
                this.email3Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class DatosConstanciaRetencion {
        
        private string fechaExpedicionField;
        
        private string lugarExpedicionField;
        
        private int folioField;
        
        private int claveRetencionesField;
        
        private string descripcionRetencionField;
        
        private string mesInicialField;
        
        private string mesFinField;
        
        private string ejercicioField;
        
        private double montoTotalOperacionField;
        
        private double montoTotalGravadoField;
        
        private double montoTotalExentoField;
        
        private double montoTotalRetencionesField;
        
        private double utilidadBimestralField;
        
        private double iSRCorrespondienteField;
        
        private string datosAdicionalesField;
        
        private string mensajePDFField;
        
        public string FechaExpedicion {
            get {
                return this.fechaExpedicionField;
            }
            set {
                this.fechaExpedicionField = value;
            }
        }
        
        public string LugarExpedicion {
            get {
                return this.lugarExpedicionField;
            }
            set {
                this.lugarExpedicionField = value;
            }
        }
        
        public int Folio {
            get {
                return this.folioField;
            }
            set {
                this.folioField = value;
            }
        }
        
        public int ClaveRetenciones {
            get {
                return this.claveRetencionesField;
            }
            set {
                this.claveRetencionesField = value;
            }
        }
        
        public string DescripcionRetencion {
            get {
                return this.descripcionRetencionField;
            }
            set {
                this.descripcionRetencionField = value;
            }
        }
        
        public string MesInicial {
            get {
                return this.mesInicialField;
            }
            set {
                this.mesInicialField = value;
            }
        }
        
        public string MesFin {
            get {
                return this.mesFinField;
            }
            set {
                this.mesFinField = value;
            }
        }
        
        public string Ejercicio {
            get {
                return this.ejercicioField;
            }
            set {
                this.ejercicioField = value;
            }
        }
        
        public double MontoTotalOperacion {
            get {
                return this.montoTotalOperacionField;
            }
            set {
                this.montoTotalOperacionField = value;
            }
        }
        
        public double MontoTotalGravado {
            get {
                return this.montoTotalGravadoField;
            }
            set {
                this.montoTotalGravadoField = value;
            }
        }
        
        public double MontoTotalExento {
            get {
                return this.montoTotalExentoField;
            }
            set {
                this.montoTotalExentoField = value;
            }
        }
        
        public double MontoTotalRetenciones {
            get {
                return this.montoTotalRetencionesField;
            }
            set {
                this.montoTotalRetencionesField = value;
            }
        }
        
        public double UtilidadBimestral {
            get {
                return this.utilidadBimestralField;
            }
            set {
                this.utilidadBimestralField = value;
            }
        }
        
        public double ISRCorrespondiente {
            get {
                return this.iSRCorrespondienteField;
            }
            set {
                this.iSRCorrespondienteField = value;
            }
        }
        
        public string DatosAdicionales {
            get {
                return this.datosAdicionalesField;
            }
            set {
                this.datosAdicionalesField = value;
            }
        }
        
        public string MensajePDF {
            get {
                return this.mensajePDFField;
            }
            set {
                this.mensajePDFField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RetencionesRequest {
        
        private string usuarioField;
        
        private string contraseñaField;
        
        private DatosConstanciaRetencion datosField;
        
        private ReceptorConstanciaRetencion receptorField;
        
        private CFDISRelacionadosRet20 cFDISRelacionadosRet20Field;
        
        private ImpuestoRetencion[] impuestosRetencionField;
        
        private ComplementosRetenciones complementosRetencionField;
        
        private string xMLAddendaField;
        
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
        
        public DatosConstanciaRetencion Datos {
            get {
                return this.datosField;
            }
            set {
                this.datosField = value;
            }
        }
        
        public ReceptorConstanciaRetencion Receptor {
            get {
                return this.receptorField;
            }
            set {
                this.receptorField = value;
            }
        }
        
        public CFDISRelacionadosRet20 CFDISRelacionadosRet20 {
            get {
                return this.cFDISRelacionadosRet20Field;
            }
            set {
                this.cFDISRelacionadosRet20Field = value;
            }
        }
        
        public ImpuestoRetencion[] ImpuestosRetencion {
            get {
                return this.impuestosRetencionField;
            }
            set {
                this.impuestosRetencionField = value;
            }
        }
        
        public ComplementosRetenciones ComplementosRetencion {
            get {
                return this.complementosRetencionField;
            }
            set {
                this.complementosRetencionField = value;
            }
        }
        
        public string XMLAddenda {
            get {
                return this.xMLAddendaField;
            }
            set {
                this.xMLAddendaField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class CFDIComercioExteriorResponse40 {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ImpuestoRetenido33 {
        
        private double baseField;
        
        private string impuestoField;
        
        private string tipoFactorField;
        
        private double tasaOCuotaField;
        
        private double importeField;
        
        public double Base {
            get {
                return this.baseField;
            }
            set {
                this.baseField = value;
            }
        }
        
        public string Impuesto {
            get {
                return this.impuestoField;
            }
            set {
                this.impuestoField = value;
            }
        }
        
        public string TipoFactor {
            get {
                return this.tipoFactorField;
            }
            set {
                this.tipoFactorField = value;
            }
        }
        
        public double TasaOCuota {
            get {
                return this.tasaOCuotaField;
            }
            set {
                this.tasaOCuotaField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ImpuestoTrasladado33 {
        
        private double baseField;
        
        private string impuestoField;
        
        private string tipoFactorField;
        
        private double tasaOCuotaField;
        
        private double importeField;
        
        public double Base {
            get {
                return this.baseField;
            }
            set {
                this.baseField = value;
            }
        }
        
        public string Impuesto {
            get {
                return this.impuestoField;
            }
            set {
                this.impuestoField = value;
            }
        }
        
        public string TipoFactor {
            get {
                return this.tipoFactorField;
            }
            set {
                this.tipoFactorField = value;
            }
        }
        
        public double TasaOCuota {
            get {
                return this.tasaOCuotaField;
            }
            set {
                this.tasaOCuotaField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ConceptoComercioCFDI33 {
        
        private string claveUnidadField;
        
        private string claveProdServField;
        
        private double cantidadField;
        
        private string unidadField;
        
        private string descripcionField;
        
        private double valorImporteField;
        
        private double descuentoField;
        
        private string datosAdicionalesField;
        
        private double importeField;
        
        private string noIdentificacionField;
        
        private ImpuestoTrasladado33[] trasladosField;
        
        private ImpuestoRetenido33[] retencionesField;
        
        public string ClaveUnidad {
            get {
                return this.claveUnidadField;
            }
            set {
                this.claveUnidadField = value;
            }
        }
        
        public string ClaveProdServ {
            get {
                return this.claveProdServField;
            }
            set {
                this.claveProdServField = value;
            }
        }
        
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
        
        public double ValorImporte {
            get {
                return this.valorImporteField;
            }
            set {
                this.valorImporteField = value;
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
        
        public string DatosAdicionales {
            get {
                return this.datosAdicionalesField;
            }
            set {
                this.datosAdicionalesField = value;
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
        
        public ImpuestoTrasladado33[] Traslados {
            get {
                return this.trasladosField;
            }
            set {
                this.trasladosField = value;
            }
        }
        
        public ImpuestoRetenido33[] Retenciones {
            get {
                return this.retencionesField;
            }
            set {
                this.retencionesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ConceptosComercioCFDI33 {
        
        private ConceptoComercioCFDI33[] conceptosField;
        
        public ConceptoComercioCFDI33[] conceptos {
            get {
                return this.conceptosField;
            }
            set {
                this.conceptosField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ReceptorComercioExterior33 {
        
        private string usoCFDIField;
        
        private string noClienteField;
        
        private string rFCField;
        
        private string razonSocialField;
        
        private string emailField;
        
        private string email2Field;
        
        private string email3Field;
        
        private string contacto1Field;
        
        private string contacto2Field;
        
        private string telefono1Field;
        
        private string telefono2Field;
        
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
        
        private string residenciaFiscalField;
        
        private string regimenFiscalReceptorField;
        
        public string UsoCFDI {
            get {
                return this.usoCFDIField;
            }
            set {
                this.usoCFDIField = value;
            }
        }
        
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
        
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        public string Email2 {
            get {
                return this.email2Field;
            }
            set {
                this.email2Field = value;
            }
        }
        
        public string Email3 {
            get {
                return this.email3Field;
            }
            set {
                this.email3Field = value;
            }
        }
        
        public string Contacto1 {
            get {
                return this.contacto1Field;
            }
            set {
                this.contacto1Field = value;
            }
        }
        
        public string Contacto2 {
            get {
                return this.contacto2Field;
            }
            set {
                this.contacto2Field = value;
            }
        }
        
        public string Telefono1 {
            get {
                return this.telefono1Field;
            }
            set {
                this.telefono1Field = value;
            }
        }
        
        public string Telefono2 {
            get {
                return this.telefono2Field;
            }
            set {
                this.telefono2Field = value;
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
        
        public string ResidenciaFiscal {
            get {
                return this.residenciaFiscalField;
            }
            set {
                this.residenciaFiscalField = value;
            }
        }
        
        public string RegimenFiscalReceptor {
            get {
                return this.regimenFiscalReceptorField;
            }
            set {
                this.regimenFiscalReceptorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class CFDIComercioExteriorRequest33 {
        
        private string usuarioField;
        
        private string contrasenaField;
        
        private DatosComercioExteriorCFDI datosComercioExteriorField;
        
        private ReceptorComercioExterior33 receptorComercioExteriorField;
        
        private ConceptosComercioCFDI33 conceptosField;
        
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
        
        public DatosComercioExteriorCFDI DatosComercioExterior {
            get {
                return this.datosComercioExteriorField;
            }
            set {
                this.datosComercioExteriorField = value;
            }
        }
        
        public ReceptorComercioExterior33 ReceptorComercioExterior {
            get {
                return this.receptorComercioExteriorField;
            }
            set {
                this.receptorComercioExteriorField = value;
            }
        }
        
        public ConceptosComercioCFDI33 Conceptos {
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class CFDIResponse40ComplementoDePagos {
        
        private string xMLCFDIField;
        
        private string codigoErrorField;
        
        private string errorCFDIField;
        
        private bool cFDICorrectoField;
        
        private string uUIDField;
        
        private string folioField;
        
        private string serieField;
        
        private string versionField;
        
        private string fechaTimbradoField;
        
        private string companyBPField;
        
        private string fiscalYearBPField;
        
        public string XMLCFDI {
            get {
                return this.xMLCFDIField;
            }
            set {
                this.xMLCFDIField = value;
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
        
        public string ErrorCFDI {
            get {
                return this.errorCFDIField;
            }
            set {
                this.errorCFDIField = value;
            }
        }
        
        public bool CFDICorrecto {
            get {
                return this.cFDICorrectoField;
            }
            set {
                this.cFDICorrectoField = value;
            }
        }
        
        public string UUID {
            get {
                return this.uUIDField;
            }
            set {
                this.uUIDField = value;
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
        
        public string Serie {
            get {
                return this.serieField;
            }
            set {
                this.serieField = value;
            }
        }
        
        public string Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        public string FechaTimbrado {
            get {
                return this.fechaTimbradoField;
            }
            set {
                this.fechaTimbradoField = value;
            }
        }
        
        public string CompanyBP {
            get {
                return this.companyBPField;
            }
            set {
                this.companyBPField = value;
            }
        }
        
        public string FiscalYearBP {
            get {
                return this.fiscalYearBPField;
            }
            set {
                this.fiscalYearBPField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class CFDIRequest40ComplementoDePago {
        
        private string usuarioField;
        
        private string contrasenaField;
        
        private DatosCFDI40 datosCFDIField;
        
        private CFDISRelacionados40[] cFDIRelacion40Field;
        
        private ReceptorCFDI40 receptorCFDIField;
        
        private ConceptosCFDI40 conceptosCFDField;
        
        private string addendaField;
        
        private int idBPPagoField;
        
        private ComplementoPagos40 pagoField;
        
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
        
        public DatosCFDI40 DatosCFDI {
            get {
                return this.datosCFDIField;
            }
            set {
                this.datosCFDIField = value;
            }
        }
        
        public CFDISRelacionados40[] CFDIRelacion40 {
            get {
                return this.cFDIRelacion40Field;
            }
            set {
                this.cFDIRelacion40Field = value;
            }
        }
        
        public ReceptorCFDI40 ReceptorCFDI {
            get {
                return this.receptorCFDIField;
            }
            set {
                this.receptorCFDIField = value;
            }
        }
        
        public ConceptosCFDI40 ConceptosCFD {
            get {
                return this.conceptosCFDField;
            }
            set {
                this.conceptosCFDField = value;
            }
        }
        
        public string Addenda {
            get {
                return this.addendaField;
            }
            set {
                this.addendaField = value;
            }
        }
        
        public int IdBPPago {
            get {
                return this.idBPPagoField;
            }
            set {
                this.idBPPagoField = value;
            }
        }
        
        public ComplementoPagos40 Pago {
            get {
                return this.pagoField;
            }
            set {
                this.pagoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ReceptorCFDI40 {
        
        private string rFCField;
        
        private string razonSocialField;
        
        private string residenciaFiscalField;
        
        private string numRegIdTribField;
        
        private string usoCfdiField;
        
        private string domicilioFiscalReceptorField;
        
        private string regimenFiscalReceptorField;
        
        private string noClienteField;
        
        private string emailField;
        
        private string email1Field;
        
        private string email2Field;
        
        private string contacto1Field;
        
        private string contacto2Field;
        
        private string telefono1Field;
        
        private string telefono2Field;
        
        private string paisField;
        
        private string cpField;
        
        private string municipioField;
        
        private string localidadField;
        
        private string estadoField;
        
        private string coloniaField;
        
        private string calleField;
        
        private string numExtField;
        
        private string numIntField;
        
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
        
        public string ResidenciaFiscal {
            get {
                return this.residenciaFiscalField;
            }
            set {
                this.residenciaFiscalField = value;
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
        
        public string UsoCfdi {
            get {
                return this.usoCfdiField;
            }
            set {
                this.usoCfdiField = value;
            }
        }
        
        public string DomicilioFiscalReceptor {
            get {
                return this.domicilioFiscalReceptorField;
            }
            set {
                this.domicilioFiscalReceptorField = value;
            }
        }
        
        public string RegimenFiscalReceptor {
            get {
                return this.regimenFiscalReceptorField;
            }
            set {
                this.regimenFiscalReceptorField = value;
            }
        }
        
        public string NoCliente {
            get {
                return this.noClienteField;
            }
            set {
                this.noClienteField = value;
            }
        }
        
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        public string Email1 {
            get {
                return this.email1Field;
            }
            set {
                this.email1Field = value;
            }
        }
        
        public string Email2 {
            get {
                return this.email2Field;
            }
            set {
                this.email2Field = value;
            }
        }
        
        public string Contacto1 {
            get {
                return this.contacto1Field;
            }
            set {
                this.contacto1Field = value;
            }
        }
        
        public string Contacto2 {
            get {
                return this.contacto2Field;
            }
            set {
                this.contacto2Field = value;
            }
        }
        
        public string Telefono1 {
            get {
                return this.telefono1Field;
            }
            set {
                this.telefono1Field = value;
            }
        }
        
        public string Telefono2 {
            get {
                return this.telefono2Field;
            }
            set {
                this.telefono2Field = value;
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
        
        public string Estado {
            get {
                return this.estadoField;
            }
            set {
                this.estadoField = value;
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class CFDIResponse40Elmelia {
        
        private string xMLCFDIField;
        
        private string codigoErrorField;
        
        private string errorCFDIField;
        
        private bool cFDICorrectoField;
        
        private string uUIDField;
        
        private string folioField;
        
        private string serieField;
        
        private string versionField;
        
        private string fechaTimbradoField;
        
        public string XMLCFDI {
            get {
                return this.xMLCFDIField;
            }
            set {
                this.xMLCFDIField = value;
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
        
        public string ErrorCFDI {
            get {
                return this.errorCFDIField;
            }
            set {
                this.errorCFDIField = value;
            }
        }
        
        public bool CFDICorrecto {
            get {
                return this.cFDICorrectoField;
            }
            set {
                this.cFDICorrectoField = value;
            }
        }
        
        public string UUID {
            get {
                return this.uUIDField;
            }
            set {
                this.uUIDField = value;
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
        
        public string Serie {
            get {
                return this.serieField;
            }
            set {
                this.serieField = value;
            }
        }
        
        public string Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        public string FechaTimbrado {
            get {
                return this.fechaTimbradoField;
            }
            set {
                this.fechaTimbradoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ConceptoCFDI40Elmelia {
        
        private string claveProdServField;
        
        private string noIdentificacionField;
        
        private double cantidadField;
        
        private string claveUnidadField;
        
        private string unidadField;
        
        private string descripcionField;
        
        private double valorUnitarioField;
        
        private double importeField;
        
        private double descuentoField;
        
        private string objetoImpField;
        
        private string datosAdicionalesField;
        
        private ImpuestoTrasladado40[] trasladosField;
        
        private ImpuestoRetenido40[] retencionesField;
        
        private InformacionAduanera40[] informacionAduanaField;
        
        private ACuentaTerceros aCuentaTercerosField;
        
        private CuentaPredial40 predialField;
        
        private Parte40[] parteField;

        private ComplementosConcepto40 complementosConceptosField;

        public string ClaveProdServ {
            get {
                return this.claveProdServField;
            }
            set {
                this.claveProdServField = value;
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
        
        public double Cantidad {
            get {
                return this.cantidadField;
            }
            set {
                this.cantidadField = value;
            }
        }
        
        public string ClaveUnidad {
            get {
                return this.claveUnidadField;
            }
            set {
                this.claveUnidadField = value;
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
        
        public double ValorUnitario {
            get {
                return this.valorUnitarioField;
            }
            set {
                this.valorUnitarioField = value;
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
        
        public double Descuento {
            get {
                return this.descuentoField;
            }
            set {
                this.descuentoField = value;
            }
        }

        public string ObjetoImp {
            get {
                return this.objetoImpField;
            }
            set {
                this.objetoImpField = value;
            }
        }

        public string DatosAdicionales {
            get {
                return this.datosAdicionalesField;
            }
            set {
                this.datosAdicionalesField = value;
            }
        }

        public ImpuestoTrasladado40[] Traslados {
            get {
                return this.trasladosField;
            }
            set {
                this.trasladosField = value;
            }
        }

        public ImpuestoRetenido40[] Retenciones {
            get {
                return this.retencionesField;
            }
            set {
                this.retencionesField = value;
            }
        }

        public InformacionAduanera40[] InformacionAduana {
            get {
                return this.informacionAduanaField;
            }
            set {
                this.informacionAduanaField = value;
            }
        }

        public ACuentaTerceros ACuentaTerceros {
            get {
                return this.aCuentaTercerosField;
            }
            set {
                this.aCuentaTercerosField = value;
            }
        }

        public CuentaPredial40 Predial {
            get {
                return this.predialField;
            }
            set {
                this.predialField = value;
            }
        }

        public Parte40[] Parte {
            get {
                return this.parteField;
            }
            set {
                this.parteField = value;
            }
        }

        public ComplementosConcepto40 ComplementosConceptos {
            get {
                return this.complementosConceptosField;
            }
            set {
                this.complementosConceptosField = value;
            }
        }
    }
}
