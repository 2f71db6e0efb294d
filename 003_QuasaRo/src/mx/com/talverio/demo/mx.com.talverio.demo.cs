namespace QuasaRo.mx.com.talverio.demo {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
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
        /// <remarks/>
        public string RFC {
            get {
                return this.rFCField;
            }
            set {
                this.rFCField = value;
            }
        }
        /// <remarks/>
        public string RazonSocial {
            get {
                return this.razonSocialField;
            }
            set {
                this.razonSocialField = value;
            }
        }
        /// <remarks/>
        public string CURP {
            get {
                return this.cURPField;
            }
            set {
                this.cURPField = value;
            }
        }
        /// <remarks/>
        public string NumeroRegistroIdentificacion {
            get {
                return this.numeroRegistroIdentificacionField;
            }
            set {
                this.numeroRegistroIdentificacionField = value;
            }
        }
        /// <remarks/>
        public string DomicilioFiscal {
            get {
                return this.domicilioFiscalField;
            }
            set {
                this.domicilioFiscalField = value;
            }
        }
        /// <remarks/>
        public bool EsNacional {
            get {
                return this.esNacionalField;
            }
            set {
                this.esNacionalField = value;
            }
        }
        /// <remarks/>
        public string Email1 {
            get {
                return this.email1Field;
            }
            set {
                this.email1Field = value;
            }
        }
        /// <remarks/>
        public string Email2 {
            get {
                return this.email2Field;
            }
            set {
                this.email2Field = value;
            }
        }
        /// <remarks/>
        public string Email3 {
            get {
                return this.email3Field;
            }
            set {
                this.email3Field = value;
            }
        }
    }
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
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
        /// <remarks/>
        public string FechaExpedicion {
            get {
                return this.fechaExpedicionField;
            }
            set {
                this.fechaExpedicionField = value;
            }
        }
        /// <remarks/>
        public string LugarExpedicion {
            get {
                return this.lugarExpedicionField;
            }
            set {
                this.lugarExpedicionField = value;
            }
        }
        /// <remarks/>
        public int Folio {
            get {
                return this.folioField;
            }
            set {
                this.folioField = value;
            }
        }
        /// <remarks/>
        public int ClaveRetenciones {
            get {
                return this.claveRetencionesField;
            }
            set {
                this.claveRetencionesField = value;
            }
        }
        /// <remarks/>
        public string DescripcionRetencion {
            get {
                return this.descripcionRetencionField;
            }
            set {
                this.descripcionRetencionField = value;
            }
        }
        /// <remarks/>
        public string MesInicial {
            get {
                return this.mesInicialField;
            }
            set {
                this.mesInicialField = value;
            }
        }
        /// <remarks/>
        public string MesFin {
            get {
                return this.mesFinField;
            }
            set {
                this.mesFinField = value;
            }
        }
        /// <remarks/>
        public string Ejercicio {
            get {
                return this.ejercicioField;
            }
            set {
                this.ejercicioField = value;
            }
        }
        /// <remarks/>
        public double MontoTotalOperacion {
            get {
                return this.montoTotalOperacionField;
            }
            set {
                this.montoTotalOperacionField = value;
            }
        }
        /// <remarks/>
        public double MontoTotalGravado {
            get {
                return this.montoTotalGravadoField;
            }
            set {
                this.montoTotalGravadoField = value;
            }
        }
        /// <remarks/>
        public double MontoTotalExento {
            get {
                return this.montoTotalExentoField;
            }
            set {
                this.montoTotalExentoField = value;
            }
        }
        /// <remarks/>
        public double MontoTotalRetenciones {
            get {
                return this.montoTotalRetencionesField;
            }
            set {
                this.montoTotalRetencionesField = value;
            }
        }
        /// <remarks/>
        public double UtilidadBimestral {
            get {
                return this.utilidadBimestralField;
            }
            set {
                this.utilidadBimestralField = value;
            }
        }
        /// <remarks/>
        public double ISRCorrespondiente {
            get {
                return this.iSRCorrespondienteField;
            }
            set {
                this.iSRCorrespondienteField = value;
            }
        }
        /// <remarks/>
        public string DatosAdicionales {
            get {
                return this.datosAdicionalesField;
            }
            set {
                this.datosAdicionalesField = value;
            }
        }
        /// <remarks/>
        public string MensajePDF {
            get {
                return this.mensajePDFField;
            }
            set {
                this.mensajePDFField = value;
            }
        }
    }
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RetencionesRequest {
        private string usuarioField;
        private string contraseñaField;
        private DatosConstanciaRetencion datosField;
        private ReceptorConstanciaRetencion receptorField;
        private CFDISRelacionadosRet20 cFDISRelacionadosRet20Field;
        private ImpuestoRetencion[] impuestosRetencionField;
        private ComplementosRetenciones complementosRetencionField;
        private string xMLAddendaField;
        /// <remarks/>
        public string Usuario {
            get {
                return this.usuarioField;
            }
            set {
                this.usuarioField = value;
            }
        }
        /// <remarks/>
        public string Contraseña {
            get {
                return this.contraseñaField;
            }
            set {
                this.contraseñaField = value;
            }
        }
        /// <remarks/>
        public DatosConstanciaRetencion Datos {
            get {
                return this.datosField;
            }
            set {
                this.datosField = value;
            }
        }
        /// <remarks/>
        public ReceptorConstanciaRetencion Receptor {
            get {
                return this.receptorField;
            }
            set {
                this.receptorField = value;
            }
        }
        /// <remarks/>
        public CFDISRelacionadosRet20 CFDISRelacionadosRet20 {
            get {
                return this.cFDISRelacionadosRet20Field;
            }
            set {
                this.cFDISRelacionadosRet20Field = value;
            }
        }
        /// <remarks/>
        public ImpuestoRetencion[] ImpuestosRetencion {
            get {
                return this.impuestosRetencionField;
            }
            set {
                this.impuestosRetencionField = value;
            }
        }
        /// <remarks/>
        public ComplementosRetenciones ComplementosRetencion {
            get {
                return this.complementosRetencionField;
            }
            set {
                this.complementosRetencionField = value;
            }
        }
        /// <remarks/>
        public string XMLAddenda {
            get {
                return this.xMLAddendaField;
            }
            set {
                this.xMLAddendaField = value;
            }
        }
    }
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CFDIComercioExteriorResponse40 {
        private string xMLComercioExteriorField;
        private string codigoErrorField;
        private string errorComercioExteriorField;
        private bool comercioExteriorCorrectoField;
        /// <remarks/>
        public string XMLComercioExterior {
            get {
                return this.xMLComercioExteriorField;
            }
            set {
                this.xMLComercioExteriorField = value;
            }
        }
        /// <remarks/>
        public string CodigoError {
            get {
                return this.codigoErrorField;
            }
            set {
                this.codigoErrorField = value;
            }
        }
        /// <remarks/>
        public string ErrorComercioExterior {
            get {
                return this.errorComercioExteriorField;
            }
            set {
                this.errorComercioExteriorField = value;
            }
        }
        /// <remarks/>
        public bool ComercioExteriorCorrecto {
            get {
                return this.comercioExteriorCorrectoField;
            }
            set {
                this.comercioExteriorCorrectoField = value;
            }
        }
    }
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ImpuestoRetenido33 {
        private double baseField;
        private string impuestoField;
        private string tipoFactorField;
        private double tasaOCuotaField;
        private double importeField;
        /// <remarks/>
        public double Base {
            get {
                return this.baseField;
            }
            set {
                this.baseField = value;
            }
        }
        /// <remarks/>
        public string Impuesto {
            get {
                return this.impuestoField;
            }
            set {
                this.impuestoField = value;
            }
        }
        /// <remarks/>
        public string TipoFactor {
            get {
                return this.tipoFactorField;
            }
            set {
                this.tipoFactorField = value;
            }
        }
        /// <remarks/>
        public double TasaOCuota {
            get {
                return this.tasaOCuotaField;
            }
            set {
                this.tasaOCuotaField = value;
            }
        }
        /// <remarks/>
        public double Importe {
            get {
                return this.importeField;
            }
            set {
                this.importeField = value;
            }
        }
    }
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ImpuestoTrasladado33 {
        private double baseField;
        private string impuestoField;
        private string tipoFactorField;
        private double tasaOCuotaField;
        private double importeField;
        /// <remarks/>
        public double Base {
            get {
                return this.baseField;
            }
            set {
                this.baseField = value;
            }
        }
        /// <remarks/>
        public string Impuesto {
            get {
                return this.impuestoField;
            }
            set {
                this.impuestoField = value;
            }
        }
        /// <remarks/>
        public string TipoFactor {
            get {
                return this.tipoFactorField;
            }
            set {
                this.tipoFactorField = value;
            }
        }
        /// <remarks/>
        public double TasaOCuota {
            get {
                return this.tasaOCuotaField;
            }
            set {
                this.tasaOCuotaField = value;
            }
        }
        /// <remarks/>
        public double Importe {
            get {
                return this.importeField;
            }
            set {
                this.importeField = value;
            }
        }
    }
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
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
        /// <remarks/>
        public string ClaveUnidad {
            get {
                return this.claveUnidadField;
            }
            set {
                this.claveUnidadField = value;
            }
        }
        /// <remarks/>
        public string ClaveProdServ {
            get {
                return this.claveProdServField;
            }
            set {
                this.claveProdServField = value;
            }
        }
        /// <remarks/>
        public double Cantidad {
            get {
                return this.cantidadField;
            }
            set {
                this.cantidadField = value;
            }
        }
        /// <remarks/>
        public string Unidad {
            get {
                return this.unidadField;
            }
            set {
                this.unidadField = value;
            }
        }
        /// <remarks/>
        public string Descripcion {
            get {
                return this.descripcionField;
            }
            set {
                this.descripcionField = value;
            }
        }
        /// <remarks/>
        public double ValorImporte {
            get {
                return this.valorImporteField;
            }
            set {
                this.valorImporteField = value;
            }
        }
        /// <remarks/>
        public double Descuento {
            get {
                return this.descuentoField;
            }
            set {
                this.descuentoField = value;
            }
        }
        /// <remarks/>
        public string DatosAdicionales {
            get {
                return this.datosAdicionalesField;
            }
            set {
                this.datosAdicionalesField = value;
            }
        }
        /// <remarks/>
        public double Importe {
            get {
                return this.importeField;
            }
            set {
                this.importeField = value;
            }
        }
        /// <remarks/>
        public string NoIdentificacion {
            get {
                return this.noIdentificacionField;
            }
            set {
                this.noIdentificacionField = value;
            }
        }
        /// <remarks/>
        public ImpuestoTrasladado33[] Traslados {
            get {
                return this.trasladosField;
            }
            set {
                this.trasladosField = value;
            }
        }
        /// <remarks/>
        public ImpuestoRetenido33[] Retenciones {
            get {
                return this.retencionesField;
            }
            set {
                this.retencionesField = value;
            }
        }
    }
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ConceptosComercioCFDI33 {
        private ConceptoComercioCFDI33[] conceptosField;
        /// <remarks/>
        public ConceptoComercioCFDI33[] conceptos {
            get {
                return this.conceptosField;
            }
            set {
                this.conceptosField = value;
            }
        }
    }
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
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
        /// <remarks/>
        public string UsoCFDI {
            get {
                return this.usoCFDIField;
            }
            set {
                this.usoCFDIField = value;
            }
        }
        /// <remarks/>
        public string NoCliente {
            get {
                return this.noClienteField;
            }
            set {
                this.noClienteField = value;
            }
        }
        /// <remarks/>
        public string RFC {
            get {
                return this.rFCField;
            }
            set {
                this.rFCField = value;
            }
        }
        /// <remarks/>
        public string RazonSocial {
            get {
                return this.razonSocialField;
            }
            set {
                this.razonSocialField = value;
            }
        }
        /// <remarks/>
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        /// <remarks/>
        public string Email2 {
            get {
                return this.email2Field;
            }
            set {
                this.email2Field = value;
            }
        }
        /// <remarks/>
        public string Email3 {
            get {
                return this.email3Field;
            }
            set {
                this.email3Field = value;
            }
        }
        /// <remarks/>
        public string Contacto1 {
            get {
                return this.contacto1Field;
            }
            set {
                this.contacto1Field = value;
            }
        }
        /// <remarks/>
        public string Contacto2 {
            get {
                return this.contacto2Field;
            }
            set {
                this.contacto2Field = value;
            }
        }
        /// <remarks/>
        public string Telefono1 {
            get {
                return this.telefono1Field;
            }
            set {
                this.telefono1Field = value;
            }
        }
        /// <remarks/>
        public string Telefono2 {
            get {
                return this.telefono2Field;
            }
            set {
                this.telefono2Field = value;
            }
        }
        /// <remarks/>
        public string Calle {
            get {
                return this.calleField;
            }
            set {
                this.calleField = value;
            }
        }
        /// <remarks/>
        public string NumExt {
            get {
                return this.numExtField;
            }
            set {
                this.numExtField = value;
            }
        }
        /// <remarks/>
        public string NumInt {
            get {
                return this.numIntField;
            }
            set {
                this.numIntField = value;
            }
        }
        /// <remarks/>
        public string Colonia {
            get {
                return this.coloniaField;
            }
            set {
                this.coloniaField = value;
            }
        }
        /// <remarks/>
        public string Municipio {
            get {
                return this.municipioField;
            }
            set {
                this.municipioField = value;
            }
        }
        /// <remarks/>
        public string Localidad {
            get {
                return this.localidadField;
            }
            set {
                this.localidadField = value;
            }
        }
        /// <remarks/>
        public string Referencia {
            get {
                return this.referenciaField;
            }
            set {
                this.referenciaField = value;
            }
        }
        /// <remarks/>
        public string Ciudad {
            get {
                return this.ciudadField;
            }
            set {
                this.ciudadField = value;
            }
        }
        /// <remarks/>
        public string CP {
            get {
                return this.cpField;
            }
            set {
                this.cpField = value;
            }
        }
        /// <remarks/>
        public string Estado {
            get {
                return this.estadoField;
            }
            set {
                this.estadoField = value;
            }
        }
        /// <remarks/>
        public string Pais {
            get {
                return this.paisField;
            }
            set {
                this.paisField = value;
            }
        }
        /// <remarks/>
        public string NumRegIdTrib {
            get {
                return this.numRegIdTribField;
            }
            set {
                this.numRegIdTribField = value;
            }
        }
        /// <remarks/>
        public string ResidenciaFiscal {
            get {
                return this.residenciaFiscalField;
            }
            set {
                this.residenciaFiscalField = value;
            }
        }
        /// <remarks/>
        public string RegimenFiscalReceptor {
            get {
                return this.regimenFiscalReceptorField;
            }
            set {
                this.regimenFiscalReceptorField = value;
            }
        }
    }
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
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
        /// <remarks/>
        public string Usuario {
            get {
                return this.usuarioField;
            }
            set {
                this.usuarioField = value;
            }
        }
        /// <remarks/>
        public string Contrasena {
            get {
                return this.contrasenaField;
            }
            set {
                this.contrasenaField = value;
            }
        }
        /// <remarks/>
        public DatosComercioExteriorCFDI DatosComercioExterior {
            get {
                return this.datosComercioExteriorField;
            }
            set {
                this.datosComercioExteriorField = value;
            }
        }
        /// <remarks/>
        public ReceptorComercioExterior33 ReceptorComercioExterior {
            get {
                return this.receptorComercioExteriorField;
            }
            set {
                this.receptorComercioExteriorField = value;
            }
        }
        /// <remarks/>
        public ConceptosComercioCFDI33 Conceptos {
            get {
                return this.conceptosField;
            }
            set {
                this.conceptosField = value;
            }
        }
        /// <remarks/>
        public ImpuestosComercio Impuestos {
            get {
                return this.impuestosField;
            }
            set {
                this.impuestosField = value;
            }
        }
        /// <remarks/>
        public PropietarioComercioExterior propietario {
            get {
                return this.propietarioField;
            }
            set {
                this.propietarioField = value;
            }
        }
        /// <remarks/>
        public DestinatariosComercioExterior Destinatario {
            get {
                return this.destinatarioField;
            }
            set {
                this.destinatarioField = value;
            }
        }
        /// <remarks/>
        public MercanciasComercioExterior Mercancias {
            get {
                return this.mercanciasField;
            }
            set {
                this.mercanciasField = value;
            }
        }
    }
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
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
        /// <remarks/>
        public string XMLCFDI {
            get {
                return this.xMLCFDIField;
            }
            set {
                this.xMLCFDIField = value;
            }
        }
        /// <remarks/>
        public string CodigoError {
            get {
                return this.codigoErrorField;
            }
            set {
                this.codigoErrorField = value;
            }
        }
        /// <remarks/>
        public string ErrorCFDI {
            get {
                return this.errorCFDIField;
            }
            set {
                this.errorCFDIField = value;
            }
        }
        /// <remarks/>
        public bool CFDICorrecto {
            get {
                return this.cFDICorrectoField;
            }
            set {
                this.cFDICorrectoField = value;
            }
        }
        /// <remarks/>
        public string UUID {
            get {
                return this.uUIDField;
            }
            set {
                this.uUIDField = value;
            }
        }
        /// <remarks/>
        public string Folio {
            get {
                return this.folioField;
            }
            set {
                this.folioField = value;
            }
        }
        /// <remarks/>
        public string Serie {
            get {
                return this.serieField;
            }
            set {
                this.serieField = value;
            }
        }
        /// <remarks/>
        public string Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        /// <remarks/>
        public string FechaTimbrado {
            get {
                return this.fechaTimbradoField;
            }
            set {
                this.fechaTimbradoField = value;
            }
        }
        /// <remarks/>
        public string CompanyBP {
            get {
                return this.companyBPField;
            }
            set {
                this.companyBPField = value;
            }
        }
        /// <remarks/>
        public string FiscalYearBP {
            get {
                return this.fiscalYearBPField;
            }
            set {
                this.fiscalYearBPField = value;
            }
        }
    }
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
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
        /// <remarks/>
        public string Usuario {
            get {
                return this.usuarioField;
            }
            set {
                this.usuarioField = value;
            }
        }
        /// <remarks/>
        public string Contrasena {
            get {
                return this.contrasenaField;
            }
            set {
                this.contrasenaField = value;
            }
        }
        /// <remarks/>
        public DatosCFDI40 DatosCFDI {
            get {
                return this.datosCFDIField;
            }
            set {
                this.datosCFDIField = value;
            }
        }
        /// <remarks/>
        public CFDISRelacionados40[] CFDIRelacion40 {
            get {
                return this.cFDIRelacion40Field;
            }
            set {
                this.cFDIRelacion40Field = value;
            }
        }
        /// <remarks/>
        public ReceptorCFDI40 ReceptorCFDI {
            get {
                return this.receptorCFDIField;
            }
            set {
                this.receptorCFDIField = value;
            }
        }
        /// <remarks/>
        public ConceptosCFDI40 ConceptosCFD {
            get {
                return this.conceptosCFDField;
            }
            set {
                this.conceptosCFDField = value;
            }
        }
        /// <remarks/>
        public string Addenda {
            get {
                return this.addendaField;
            }
            set {
                this.addendaField = value;
            }
        }
        /// <remarks/>
        public int IdBPPago {
            get {
                return this.idBPPagoField;
            }
            set {
                this.idBPPagoField = value;
            }
        }
        /// <remarks/>
        public ComplementoPagos40 Pago {
            get {
                return this.pagoField;
            }
            set {
                this.pagoField = value;
            }
        }
    }
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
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
        /// <remarks/>
        public string RFC {
            get {
                return this.rFCField;
            }
            set {
                this.rFCField = value;
            }
        }
        /// <remarks/>
        public string RazonSocial {
            get {
                return this.razonSocialField;
            }
            set {
                this.razonSocialField = value;
            }
        }
        /// <remarks/>
        public string ResidenciaFiscal {
            get {
                return this.residenciaFiscalField;
            }
            set {
                this.residenciaFiscalField = value;
            }
        }
        /// <remarks/>
        public string NumRegIdTrib {
            get {
                return this.numRegIdTribField;
            }
            set {
                this.numRegIdTribField = value;
            }
        }
        /// <remarks/>
        public string UsoCfdi {
            get {
                return this.usoCfdiField;
            }
            set {
                this.usoCfdiField = value;
            }
        }
        /// <remarks/>
        public string DomicilioFiscalReceptor {
            get {
                return this.domicilioFiscalReceptorField;
            }
            set {
                this.domicilioFiscalReceptorField = value;
            }
        }
        /// <remarks/>
        public string RegimenFiscalReceptor {
            get {
                return this.regimenFiscalReceptorField;
            }
            set {
                this.regimenFiscalReceptorField = value;
            }
        }
        /// <remarks/>
        public string NoCliente {
            get {
                return this.noClienteField;
            }
            set {
                this.noClienteField = value;
            }
        }
        /// <remarks/>
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        /// <remarks/>
        public string Email1 {
            get {
                return this.email1Field;
            }
            set {
                this.email1Field = value;
            }
        }
        /// <remarks/>
        public string Email2 {
            get {
                return this.email2Field;
            }
            set {
                this.email2Field = value;
            }
        }
        /// <remarks/>
        public string Contacto1 {
            get {
                return this.contacto1Field;
            }
            set {
                this.contacto1Field = value;
            }
        }
        /// <remarks/>
        public string Contacto2 {
            get {
                return this.contacto2Field;
            }
            set {
                this.contacto2Field = value;
            }
        }
        /// <remarks/>
        public string Telefono1 {
            get {
                return this.telefono1Field;
            }
            set {
                this.telefono1Field = value;
            }
        }
        /// <remarks/>
        public string Telefono2 {
            get {
                return this.telefono2Field;
            }
            set {
                this.telefono2Field = value;
            }
        }
        /// <remarks/>
        public string Pais {
            get {
                return this.paisField;
            }
            set {
                this.paisField = value;
            }
        }
        /// <remarks/>
        public string CP {
            get {
                return this.cpField;
            }
            set {
                this.cpField = value;
            }
        }
        /// <remarks/>
        public string Municipio {
            get {
                return this.municipioField;
            }
            set {
                this.municipioField = value;
            }
        }
        /// <remarks/>
        public string Localidad {
            get {
                return this.localidadField;
            }
            set {
                this.localidadField = value;
            }
        }
        /// <remarks/>
        public string Estado {
            get {
                return this.estadoField;
            }
            set {
                this.estadoField = value;
            }
        }
        /// <remarks/>
        public string Colonia {
            get {
                return this.coloniaField;
            }
            set {
                this.coloniaField = value;
            }
        }
        /// <remarks/>
        public string Calle {
            get {
                return this.calleField;
            }
            set {
                this.calleField = value;
            }
        }
        /// <remarks/>
        public string NumExt {
            get {
                return this.numExtField;
            }
            set {
                this.numExtField = value;
            }
        }
        /// <remarks/>
        public string NumInt {
            get {
                return this.numIntField;
            }
            set {
                this.numIntField = value;
            }
        }
    }
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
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
        /// <remarks/>
        public string XMLCFDI {
            get {
                return this.xMLCFDIField;
            }
            set {
                this.xMLCFDIField = value;
            }
        }
        /// <remarks/>
        public string CodigoError {
            get {
                return this.codigoErrorField;
            }
            set {
                this.codigoErrorField = value;
            }
        }
        /// <remarks/>
        public string ErrorCFDI {
            get {
                return this.errorCFDIField;
            }
            set {
                this.errorCFDIField = value;
            }
        }
        /// <remarks/>
        public bool CFDICorrecto {
            get {
                return this.cFDICorrectoField;
            }
            set {
                this.cFDICorrectoField = value;
            }
        }
        /// <remarks/>
        public string UUID {
            get {
                return this.uUIDField;
            }
            set {
                this.uUIDField = value;
            }
        }
        /// <remarks/>
        public string Folio {
            get {
                return this.folioField;
            }
            set {
                this.folioField = value;
            }
        }
        /// <remarks/>
        public string Serie {
            get {
                return this.serieField;
            }
            set {
                this.serieField = value;
            }
        }
        /// <remarks/>
        public string Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        /// <remarks/>
        public string FechaTimbrado {
            get {
                return this.fechaTimbradoField;
            }
            set {
                this.fechaTimbradoField = value;
            }
        }
    }
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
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
        /// <remarks/>
        public string ClaveProdServ {
            get {
                return this.claveProdServField;
            }
            set {
                this.claveProdServField = value;
            }
        }
        /// <remarks/>
        public string NoIdentificacion {
            get {
                return this.noIdentificacionField;
            }
            set {
                this.noIdentificacionField = value;
            }
        }
        /// <remarks/>
        public double Cantidad {
            get {
                return this.cantidadField;
            }
            set {
                this.cantidadField = value;
            }
        }
        /// <remarks/>
        public string ClaveUnidad {
            get {
                return this.claveUnidadField;
            }
            set {
                this.claveUnidadField = value;
            }
        }
        /// <remarks/>
        public string Unidad {
            get {
                return this.unidadField;
            }
            set {
                this.unidadField = value;
            }
        }
        /// <remarks/>
        public string Descripcion {
            get {
                return this.descripcionField;
            }
            set {
                this.descripcionField = value;
            }
        }
        /// <remarks/>
        public double ValorUnitario {
            get {
                return this.valorUnitarioField;
            }
            set {
                this.valorUnitarioField = value;
            }
        }
        /// <remarks/>
        public double Importe {
            get {
                return this.importeField;
            }
            set {
                this.importeField = value;
            }
        }
        /// <remarks/>
        public double Descuento {
            get {
                return this.descuentoField;
            }
            set {
                this.descuentoField = value;
            }
        }
        /// <remarks/>
        public string ObjetoImp {
            get {
                return this.objetoImpField;
            }
            set {
                this.objetoImpField = value;
            }
        }
        /// <remarks/>
        public string DatosAdicionales {
            get {
                return this.datosAdicionalesField;
            }
            set {
                this.datosAdicionalesField = value;
            }
        }
        /// <remarks/>
        public ImpuestoTrasladado40[] Traslados {
            get {
                return this.trasladosField;
            }
            set {
                this.trasladosField = value;
            }
        }
        /// <remarks/>
        public ImpuestoRetenido40[] Retenciones {
            get {
                return this.retencionesField;
            }
            set {
                this.retencionesField = value;
            }
        }
        /// <remarks/>
        public InformacionAduanera40[] InformacionAduana {
            get {
                return this.informacionAduanaField;
            }
            set {
                this.informacionAduanaField = value;
            }
        }
        /// <remarks/>
        public ACuentaTerceros ACuentaTerceros {
            get {
                return this.aCuentaTercerosField;
            }
            set {
                this.aCuentaTercerosField = value;
            }
        }
        /// <remarks/>
        public CuentaPredial40 Predial {
            get {
                return this.predialField;
            }
            set {
                this.predialField = value;
            }
        }
        /// <remarks/>
        public Parte40[] Parte {
            get {
                return this.parteField;
            }
            set {
                this.parteField = value;
            }
        }
        /// <remarks/>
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
