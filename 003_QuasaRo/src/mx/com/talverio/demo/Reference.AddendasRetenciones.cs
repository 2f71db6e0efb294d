namespace QuasaRo.mx.com.talverio.demo {
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Addendas {
        
        private Audi audiField;
        
        private Ford fordField;
        
        private Siedel siedelField;
        
        private Soriana sorianaField;
        
        private VolksWagen_PSV volksWagenPSVField;
        
        private Mabe mabeField;
        
        private Branoria branoriaField;
        
        /// <remarks/>
        public Audi Audi {
            get {
                return this.audiField;
            }
            set {
                this.audiField = value;
            }
        }
        
        /// <remarks/>
        public Ford Ford {
            get {
                return this.fordField;
            }
            set {
                this.fordField = value;
            }
        }
        
        /// <remarks/>
        public Siedel Siedel {
            get {
                return this.siedelField;
            }
            set {
                this.siedelField = value;
            }
        }
        
        /// <remarks/>
        public Soriana Soriana {
            get {
                return this.sorianaField;
            }
            set {
                this.sorianaField = value;
            }
        }
        
        /// <remarks/>
        public VolksWagen_PSV VolksWagenPSV {
            get {
                return this.volksWagenPSVField;
            }
            set {
                this.volksWagenPSVField = value;
            }
        }
        
        /// <remarks/>
        public Mabe Mabe {
            get {
                return this.mabeField;
            }
            set {
                this.mabeField = value;
            }
        }
        
        /// <remarks/>
        public Branoria Branoria {
            get {
                return this.branoriaField;
            }
            set {
                this.branoriaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class DatosCFDIBranoria {
        
        private string datosAdicionalesField;
        
        private string mensajePDFField;
        
        private string emailMensajeField;
        
        private string serieField;
        
        private string folioField;
        
        private System.DateTime fechaField;
        
        private string formadePagoField;
        
        private string condicionesDePagoField;
        
        private double subtotalField;
        
        private double descuentoField;
        
        private string monedaField;
        
        private double tipoCambioField;
        
        private double totalField;
        
        private string tipodeComprobanteField;
        
        private string metodoPagoField;
        
        private string lugarDeExpedicionField;
        
        private int decimalesCombustiblesField;
        
        private ComplementosCFDI complementosField;
        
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
        
        /// <remarks/>
        public string EmailMensaje {
            get {
                return this.emailMensajeField;
            }
            set {
                this.emailMensajeField = value;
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
        public string Folio {
            get {
                return this.folioField;
            }
            set {
                this.folioField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime Fecha {
            get {
                return this.fechaField;
            }
            set {
                this.fechaField = value;
            }
        }
        
        /// <remarks/>
        public string FormadePago {
            get {
                return this.formadePagoField;
            }
            set {
                this.formadePagoField = value;
            }
        }
        
        /// <remarks/>
        public string CondicionesDePago {
            get {
                return this.condicionesDePagoField;
            }
            set {
                this.condicionesDePagoField = value;
            }
        }
        
        /// <remarks/>
        public double Subtotal {
            get {
                return this.subtotalField;
            }
            set {
                this.subtotalField = value;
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
        public string Moneda {
            get {
                return this.monedaField;
            }
            set {
                this.monedaField = value;
            }
        }
        
        /// <remarks/>
        public double TipoCambio {
            get {
                return this.tipoCambioField;
            }
            set {
                this.tipoCambioField = value;
            }
        }
        
        /// <remarks/>
        public double Total {
            get {
                return this.totalField;
            }
            set {
                this.totalField = value;
            }
        }
        
        /// <remarks/>
        public string TipodeComprobante {
            get {
                return this.tipodeComprobanteField;
            }
            set {
                this.tipodeComprobanteField = value;
            }
        }
        
        /// <remarks/>
        public string MetodoPago {
            get {
                return this.metodoPagoField;
            }
            set {
                this.metodoPagoField = value;
            }
        }
        
        /// <remarks/>
        public string LugarDeExpedicion {
            get {
                return this.lugarDeExpedicionField;
            }
            set {
                this.lugarDeExpedicionField = value;
            }
        }
        
        /// <remarks/>
        public int DecimalesCombustibles {
            get {
                return this.decimalesCombustiblesField;
            }
            set {
                this.decimalesCombustiblesField = value;
            }
        }

        /// <remarks/>
        public ComplementosCFDI complementos {
            get {
                return this.complementosField;
            }
            set {
                this.complementosField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class CFDIRequestBranoRia {
        
        private string usuarioField;
        
        private string contrasenaField;
        
        private DatosCFDIBranoria datosCFDIField;
        
        private CFDISRelacionados cFDIRelacionField;
        
        private ReceptorCFDI receptorCFDIField;
        
        private ConceptosCFDI conceptosCFDField;
        
        private Addendas addendasField;
        
        private ComplementosBranoria complementosField;
        
        private ComplementoPagos pagoField;
        
        private ComplementoPagos40 pago40Field;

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
        public string Contrasena {
            get {
                return this.contrasenaField;
            }
            set {
                this.contrasenaField = value;
            }
        }
        
        /// <remarks/>
        public DatosCFDIBranoria DatosCFDI {
            get {
                return this.datosCFDIField;
            }
            set {
                this.datosCFDIField = value;
            }
        }
        
        /// <remarks/>
        public CFDISRelacionados CFDIRelacion {
            get {
                return this.cFDIRelacionField;
            }
            set {
                this.cFDIRelacionField = value;
            }
        }
        
        /// <remarks/>
        public ReceptorCFDI ReceptorCFDI {
            get {
                return this.receptorCFDIField;
            }
            set {
                this.receptorCFDIField = value;
            }
        }
        
        /// <remarks/>
        public ConceptosCFDI ConceptosCFD {
            get {
                return this.conceptosCFDField;
            }
            set {
                this.conceptosCFDField = value;
            }
        }
        
        /// <remarks/>
        public Addendas Addendas {
            get {
                return this.addendasField;
            }
            set {
                this.addendasField = value;
            }
        }
        
        /// <remarks/>
        public ComplementosBranoria Complementos {
            get {
                return this.complementosField;
            }
            set {
                this.complementosField = value;
            }
        }
        
        /// <remarks/>
        public ComplementoPagos Pago {
            get {
                return this.pagoField;
            }
            set {
                this.pagoField = value;
            }
        }
        
        /// <remarks/>
        public ComplementoPagos40 Pago40 {
            get {
                return this.pago40Field;
            }
            set {
                this.pago40Field = value;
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RetencionesResponse {
        
        private string xMLCFDIField;
        
        private string codigoErrorField;
        
        private string errorCFDIField;
        
        private bool cFDICorrectoField;
        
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class SectorFinanciero {
        
        private bool incluirComplementoField;
        
        private string numeroFideiComisoField;
        
        private string nombreFideiComisoField;
        
        private string descripcionFideiComisoField;
        
        /// <remarks/>
        public bool IncluirComplemento {
            get {
                return this.incluirComplementoField;
            }
            set {
                this.incluirComplementoField = value;
            }
        }
        
        /// <remarks/>
        public string NumeroFideiComiso {
            get {
                return this.numeroFideiComisoField;
            }
            set {
                this.numeroFideiComisoField = value;
            }
        }

        /// <remarks/>
        public string NombreFideiComiso {
            get {
                return this.nombreFideiComisoField;
            }
            set {
                this.nombreFideiComisoField = value;
            }
        }

        /// <remarks/>
        public string DescripcionFideiComiso {
            get {
                return this.descripcionFideiComisoField;
            }
            set {
                this.descripcionFideiComisoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class OperacionesConDerivados {
        
        private bool incluirComplementoField;
        
        private double montoGananciaField;
        
        private double montoPerdidaField;
        
        /// <remarks/>
        public bool IncluirComplemento {
            get {
                return this.incluirComplementoField;
            }
            set {
                this.incluirComplementoField = value;
            }
        }
        
        /// <remarks/>
        public double MontoGanancia {
            get {
                return this.montoGananciaField;
            }
            set {
                this.montoGananciaField = value;
            }
        }
        
        /// <remarks/>
        public double MontoPerdida {
            get {
                return this.montoPerdidaField;
            }
            set {
                this.montoPerdidaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class InteresesHipotecarios {
        
        private bool incluirComplementoField;
        
        private bool creditoDeInstitucionField;
        
        private double saldoInsolutoField;
        
        private double deducibleDelCreditoField;
        
        private double montoInteresesNominalesDevegadosField;
        
        private double montoInteresesNominalesDevegadosYPagadosField;
        
        private double montoInteresesRealesField;
        
        private string numeroDeContratoField;
        
        /// <remarks/>
        public bool IncluirComplemento {
            get {
                return this.incluirComplementoField;
            }
            set {
                this.incluirComplementoField = value;
            }
        }
        
        /// <remarks/>
        public bool CreditoDeInstitucion {
            get {
                return this.creditoDeInstitucionField;
            }
            set {
                this.creditoDeInstitucionField = value;
            }
        }
        
        /// <remarks/>
        public double SaldoInsoluto {
            get {
                return this.saldoInsolutoField;
            }
            set {
                this.saldoInsolutoField = value;
            }
        }
        
        /// <remarks/>
        public double DeducibleDelCredito {
            get {
                return this.deducibleDelCreditoField;
            }
            set {
                this.deducibleDelCreditoField = value;
            }
        }
        
        /// <remarks/>
        public double MontoInteresesNominalesDevegados {
            get {
                return this.montoInteresesNominalesDevegadosField;
            }
            set {
                this.montoInteresesNominalesDevegadosField = value;
            }
        }
        
        /// <remarks/>
        public double MontoInteresesNominalesDevegadosYPagados {
            get {
                return this.montoInteresesNominalesDevegadosYPagadosField;
            }
            set {
                this.montoInteresesNominalesDevegadosYPagadosField = value;
            }
        }
        
        /// <remarks/>
        public double MontoInteresesReales {
            get {
                return this.montoInteresesRealesField;
            }
            set {
                this.montoInteresesRealesField = value;
            }
        }
        
        /// <remarks/>
        public string NumeroDeContrato {
            get {
                return this.numeroDeContratoField;
            }
            set {
                this.numeroDeContratoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class PlanesDeRetiro {
        
        private bool incluirComplementoField;
        
        private bool sistemaFinancieroField;
        
        private double montoAportacionesField;
        
        private double montoInteresesField;
        
        private bool retiroRecursosYRendimientosField;
        
        private double montoRetiroField;
        
        private double montoExentoField;
        
        private double montoExcedenteField;
        
        private bool retiroInmediatoField;
        
        private double montoRetiroInmediatoField;
        
        /// <remarks/>
        public bool IncluirComplemento {
            get {
                return this.incluirComplementoField;
            }
            set {
                this.incluirComplementoField = value;
            }
        }
        
        /// <remarks/>
        public bool SistemaFinanciero {
            get {
                return this.sistemaFinancieroField;
            }
            set {
                this.sistemaFinancieroField = value;
            }
        }
        
        /// <remarks/>
        public double MontoAportaciones {
            get {
                return this.montoAportacionesField;
            }
            set {
                this.montoAportacionesField = value;
            }
        }
        
        /// <remarks/>
        public double MontoIntereses {
            get {
                return this.montoInteresesField;
            }
            set {
                this.montoInteresesField = value;
            }
        }
        
        /// <remarks/>
        public bool RetiroRecursosYRendimientos {
            get {
                return this.retiroRecursosYRendimientosField;
            }
            set {
                this.retiroRecursosYRendimientosField = value;
            }
        }
        
        /// <remarks/>
        public double MontoRetiro {
            get {
                return this.montoRetiroField;
            }
            set {
                this.montoRetiroField = value;
            }
        }
        
        /// <remarks/>
        public double MontoExento {
            get {
                return this.montoExentoField;
            }
            set {
                this.montoExentoField = value;
            }
        }
        
        /// <remarks/>
        public double MontoExcedente {
            get {
                return this.montoExcedenteField;
            }
            set {
                this.montoExcedenteField = value;
            }
        }
        
        /// <remarks/>
        public bool RetiroInmediato {
            get {
                return this.retiroInmediatoField;
            }
            set {
                this.retiroInmediatoField = value;
            }
        }
        
        /// <remarks/>
        public double MontoRetiroInmediato {
            get {
                return this.montoRetiroInmediatoField;
            }
            set {
                this.montoRetiroInmediatoField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class FideicomisoNoEmpresarial {
        
        private bool incluirComplementoField;
        
        private double montoIngresosField;
        
        private double proporcionIngresosField;

        private double proporcionParticipacionIngresosField;
        
        private string conceptoIngresosField;
        
        private double montoEgresosField;
        
        private double proporcionDeduccionesField;
        
        private double proporcionParticipacionEgresosField;
        
        private string conceptoDeduccionesField;
        
        private double montoRetencionField;
        
        private string descripcionRetencionField;
        
        /// <remarks/>
        public bool IncluirComplemento {
            get {
                return this.incluirComplementoField;
            }
            set {
                this.incluirComplementoField = value;
            }
        }
        
        /// <remarks/>
        public double MontoIngresos {
            get {
                return this.montoIngresosField;
            }
            set {
                this.montoIngresosField = value;
            }
        }
        
        /// <remarks/>
        public double ProporcionIngresos {
            get {
                return this.proporcionIngresosField;
            }
            set {
                this.proporcionIngresosField = value;
            }
        }
        
        /// <remarks/>
        public double ProporcionParticipacionIngresos {
            get {
                return this.proporcionParticipacionIngresosField;
            }
            set {
                this.proporcionParticipacionIngresosField = value;
            }
        }

        /// <remarks/>
        public string ConceptoIngresos {
            get {
                return this.conceptoIngresosField;
            }
            set {
                this.conceptoIngresosField = value;
            }
        }
        
        /// <remarks/>
        public double MontoEgresos {
            get {
                return this.montoEgresosField;
            }
            set {
                this.montoEgresosField = value;
            }
        }
        
        /// <remarks/>
        public double ProporcionDeducciones {
            get {
                return this.proporcionDeduccionesField;
            }
            set {
                this.proporcionDeduccionesField = value;
            }
        }
        
        /// <remarks/>
        public double ProporcionParticipacionEgresos {
            get {
                return this.proporcionParticipacionEgresosField;
            }
            set {
                this.proporcionParticipacionEgresosField = value;
            }
        }
        
        /// <remarks/>
        public string ConceptoDeducciones {
            get {
                return this.conceptoDeduccionesField;
            }
            set {
                this.conceptoDeduccionesField = value;
            }
        }
        
        /// <remarks/>
        public double MontoRetencion {
            get {
                return this.montoRetencionField;
            }
            set {
                this.montoRetencionField = value;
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Premios {
        
        private bool incluirComplementoField;
        
        private int entidadFederativaField;
        
        private double montoTotalPagoField;
        
        private double montoTotalPagoGravadoField;
        
        private double montoTotalPagoExentoField;
        
        /// <remarks/>
        public bool IncluirComplemento {
            get {
                return this.incluirComplementoField;
            }
            set {
                this.incluirComplementoField = value;
            }
        }
        
        /// <remarks/>
        public int EntidadFederativa {
            get {
                return this.entidadFederativaField;
            }
            set {
                this.entidadFederativaField = value;
            }
        }
        
        /// <remarks/>
        public double MontoTotalPago {
            get {
                return this.montoTotalPagoField;
            }
            set {
                this.montoTotalPagoField = value;
            }
        }
        
        /// <remarks/>
        public double MontoTotalPagoGravado {
            get {
                return this.montoTotalPagoGravadoField;
            }
            set {
                this.montoTotalPagoGravadoField = value;
            }
        }
        
        /// <remarks/>
        public double MontoTotalPagoExento {
            get {
                return this.montoTotalPagoExentoField;
            }
            set {
                this.montoTotalPagoExentoField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class PagosAExtranjeros {
        
        private bool incluirComplementoField;
        
        private bool esBeneficiarioField;
        
        private string paisResidenciaField;
        
        private int conceptoPagoField;
        
        private string descripcionConceptoField;
        
        private string rFCField;
        
        private string cURPField;
        
        private string razonSocialField;
        
        /// <remarks/>
        public bool IncluirComplemento {
            get {
                return this.incluirComplementoField;
            }
            set {
                this.incluirComplementoField = value;
            }
        }
        
        /// <remarks/>
        public bool EsBeneficiario {
            get {
                return this.esBeneficiarioField;
            }
            set {
                this.esBeneficiarioField = value;
            }
        }
        
        /// <remarks/>
        public string PaisResidencia {
            get {
                return this.paisResidenciaField;
            }
            set {
                this.paisResidenciaField = value;
            }
        }
        
        /// <remarks/>
        public int ConceptoPago {
            get {
                return this.conceptoPagoField;
            }
            set {
                this.conceptoPagoField = value;
            }
        }
        
        /// <remarks/>
        public string DescripcionConcepto {
            get {
                return this.descripcionConceptoField;
            }
            set {
                this.descripcionConceptoField = value;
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
        public string CURP {
            get {
                return this.cURPField;
            }
            set {
                this.cURPField = value;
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ArrendamientoEnFideicomiso {
        
        private bool incluirComplementoField;
        
        private double pagoFiduciarioField;
        
        private double rendimientoField;
        
        private double deduccionesField;
        
        private double montoRetencionField;
        
        private double montoFibrasField;
        
        private double montoOtrosConceptosField;
        
        private string desripcionMontoOtrosConceptosField;
        
        /// <remarks/>
        public bool IncluirComplemento {
            get {
                return this.incluirComplementoField;
            }
            set {
                this.incluirComplementoField = value;
            }
        }
        
        /// <remarks/>
        public double PagoFiduciario {
            get {
                return this.pagoFiduciarioField;
            }
            set {
                this.pagoFiduciarioField = value;
            }
        }
        
        /// <remarks/>
        public double Rendimiento {
            get {
                return this.rendimientoField;
            }
            set {
                this.rendimientoField = value;
            }
        }
        
        /// <remarks/>
        public double Deducciones {
            get {
                return this.deduccionesField;
            }
            set {
                this.deduccionesField = value;
            }
        }
        
        /// <remarks/>
        public double MontoRetencion {
            get {
                return this.montoRetencionField;
            }
            set {
                this.montoRetencionField = value;
            }
        }
        
        /// <remarks/>
        public double MontoFibras {
            get {
                return this.montoFibrasField;
            }
            set {
                this.montoFibrasField = value;
            }
        }
        
        /// <remarks/>
        public double MontoOtrosConceptos {
            get {
                return this.montoOtrosConceptosField;
            }
            set {
                this.montoOtrosConceptosField = value;
            }
        }
        
        /// <remarks/>
        public string DesripcionMontoOtrosConceptos {
            get {
                return this.desripcionMontoOtrosConceptosField;
            }
            set {
                this.desripcionMontoOtrosConceptosField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Intereses {
        
        private bool incluirComplementoField;
        
        private bool sistemaFinancieroField;
        
        private bool retiroInteresesField;
        
        private bool operacionesFinancierasField;
        
        private double interesNominalField;
        
        private double interesRealField;
        
        private double perdidaField;
        
        /// <remarks/>
        public bool IncluirComplemento {
            get {
                return this.incluirComplementoField;
            }
            set {
                this.incluirComplementoField = value;
            }
        }
        
        /// <remarks/>
        public bool SistemaFinanciero {
            get {
                return this.sistemaFinancieroField;
            }
            set {
                this.sistemaFinancieroField = value;
            }
        }
        
        /// <remarks/>
        public bool RetiroIntereses {
            get {
                return this.retiroInteresesField;
            }
            set {
                this.retiroInteresesField = value;
            }
        }
        
        /// <remarks/>
        public bool OperacionesFinancieras {
            get {
                return this.operacionesFinancierasField;
            }
            set {
                this.operacionesFinancierasField = value;
            }
        }
        
        /// <remarks/>
        public double InteresNominal {
            get {
                return this.interesNominalField;
            }
            set {
                this.interesNominalField = value;
            }
        }
        
        /// <remarks/>
        public double InteresReal {
            get {
                return this.interesRealField;
            }
            set {
                this.interesRealField = value;
            }
        }
        
        /// <remarks/>
        public double Perdida {
            get {
                return this.perdidaField;
            }
            set {
                this.perdidaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Dividendos {
        
        private bool incluirComplementoField;
        
        private int claveField;
        
        private double montoRetencionNacionalField;
        
        private double montoRetencionExtranjeroField;
        
        private double montoDividendoExtranjeroField;
        
        private string tipoDividendoField;
        
        private double montoISRNacionalField;
        
        private double dividendoAcumulableNacionalField;
        
        private double dividendoAcumulableExtranjeroField;
        
        private double proporcionRemField;
        
        /// <remarks/>
        public bool IncluirComplemento {
            get {
                return this.incluirComplementoField;
            }
            set {
                this.incluirComplementoField = value;
            }
        }
        
        /// <remarks/>
        public int Clave {
            get {
                return this.claveField;
            }
            set {
                this.claveField = value;
            }
        }
        
        /// <remarks/>
        public double MontoRetencionNacional {
            get {
                return this.montoRetencionNacionalField;
            }
            set {
                this.montoRetencionNacionalField = value;
            }
        }
        
        /// <remarks/>
        public double MontoRetencionExtranjero {
            get {
                return this.montoRetencionExtranjeroField;
            }
            set {
                this.montoRetencionExtranjeroField = value;
            }
        }
        
        /// <remarks/>
        public double MontoDividendoExtranjero {
            get {
                return this.montoDividendoExtranjeroField;
            }
            set {
                this.montoDividendoExtranjeroField = value;
            }
        }
        
        /// <remarks/>
        public string TipoDividendo {
            get {
                return this.tipoDividendoField;
            }
            set {
                this.tipoDividendoField = value;
            }
        }
        
        /// <remarks/>
        public double MontoISRNacional {
            get {
                return this.montoISRNacionalField;
            }
            set {
                this.montoISRNacionalField = value;
            }
        }
        
        /// <remarks/>
        public double DividendoAcumulableNacional {
            get {
                return this.dividendoAcumulableNacionalField;
            }
            set {
                this.dividendoAcumulableNacionalField = value;
            }
        }
        
        /// <remarks/>
        public double DividendoAcumulableExtranjero {
            get {
                return this.dividendoAcumulableExtranjeroField;
            }
            set {
                this.dividendoAcumulableExtranjeroField = value;
            }
        }
        
        /// <remarks/>
        public double ProporcionRem {
            get {
                return this.proporcionRemField;
            }
            set {
                this.proporcionRemField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class EnajenacionDeAcciones {
        
        private bool incluirComplementoField;
        
        private string contratoIntermediacionField;
        
        private double gananciaField;
        
        private double perdidaField;
        
        /// <remarks/>
        public bool IncluirComplemento {
            get {
                return this.incluirComplementoField;
            }
            set {
                this.incluirComplementoField = value;
            }
        }
        
        /// <remarks/>
        public string ContratoIntermediacion {
            get {
                return this.contratoIntermediacionField;
            }
            set {
                this.contratoIntermediacionField = value;
            }
        }
        
        /// <remarks/>
        public double Ganancia {
            get {
                return this.gananciaField;
            }
            set {
                this.gananciaField = value;
            }
        }
        
        /// <remarks/>
        public double Perdida {
            get {
                return this.perdidaField;
            }
            set {
                this.perdidaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ComplementosRetenciones {
        
        private EnajenacionDeAcciones enajenaciondeAccionesField;
        
        private Dividendos dividendosField;
        
        private Intereses interesesField;
        
        private ArrendamientoEnFideicomiso arrendamientoenFideicomisoField;
        
        private PagosAExtranjeros pagosaExtranjerosField;
        
        private Premios premiosField;
        
        private FideicomisoNoEmpresarial fideicomisoNoEmpresarialField;

        private PlanesDeRetiro planesdeRetiroField;

        private InteresesHipotecarios interesesHipotecariosField;

        private OperacionesConDerivados operacionesDerivadosField;

        private SectorFinanciero sectorFinancieroField;
        
        /// <remarks/>
        public EnajenacionDeAcciones enajenaciondeAcciones {
            get {
                return this.enajenaciondeAccionesField;
            }
            set {
                this.enajenaciondeAccionesField = value;
            }
        }
        
        /// <remarks/>
        public Dividendos dividendos {
            get {
                return this.dividendosField;
            }
            set {
                this.dividendosField = value;
            }
        }
        
        /// <remarks/>
        public Intereses intereses {
            get {
                return this.interesesField;
            }
            set {
                this.interesesField = value;
            }
        }
        
        /// <remarks/>
        public ArrendamientoEnFideicomiso ArrendamientoenFideicomiso {
            get {
                return this.arrendamientoenFideicomisoField;
            }
            set {
                this.arrendamientoenFideicomisoField = value;
            }
        }
        
        /// <remarks/>
        public PagosAExtranjeros PagosaExtranjeros {
            get {
                return this.pagosaExtranjerosField;
            }
            set {
                this.pagosaExtranjerosField = value;
            }
        }
        
        /// <remarks/>
        public Premios premios {
            get {
                return this.premiosField;
            }
            set {
                this.premiosField = value;
            }
        }
        
        /// <remarks/>
        public FideicomisoNoEmpresarial fideicomisoNoEmpresarial {
            get {
                return this.fideicomisoNoEmpresarialField;
            }
            set {
                this.fideicomisoNoEmpresarialField = value;
            }
        }

        /// <remarks/>
        public PlanesDeRetiro planesdeRetiro {
            get {
                return this.planesdeRetiroField;
            }
            set {
                this.planesdeRetiroField = value;
            }
        }

        /// <remarks/>
        public InteresesHipotecarios interesesHipotecarios {
            get {
                return this.interesesHipotecariosField;
            }
            set {
                this.interesesHipotecariosField = value;
            }
        }

        /// <remarks/>
        public OperacionesConDerivados operacionesDerivados {
            get {
                return this.operacionesDerivadosField;
            }
            set {
                this.operacionesDerivadosField = value;
            }
        }

        /// <remarks/>
        public SectorFinanciero sectorFinanciero {
            get {
                return this.sectorFinancieroField;
            }
            set {
                this.sectorFinancieroField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ImpuestoRetencion {
        
        private double baseRetencionField;
        
        private string impuestoField;
        
        private double montoRetencionField;
        
        private string tipoPagoRetencionField;
        
        /// <remarks/>
        public double BaseRetencion {
            get {
                return this.baseRetencionField;
            }
            set {
                this.baseRetencionField = value;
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
        public double MontoRetencion {
            get {
                return this.montoRetencionField;
            }
            set {
                this.montoRetencionField = value;
            }
        }
        
        /// <remarks/>
        public string TipoPagoRetencion {
            get {
                return this.tipoPagoRetencionField;
            }
            set {
                this.tipoPagoRetencionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class CFDISRelacionadosRet20 {
        
        private string tipoRelacionField;
        
        private string uUIDField;
        
        /// <remarks/>
        public string TipoRelacion {
            get {
                return this.tipoRelacionField;
            }
            set {
                this.tipoRelacionField = value;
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
    }
}
