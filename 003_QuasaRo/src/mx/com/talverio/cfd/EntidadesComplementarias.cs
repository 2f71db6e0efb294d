// Tipos de datos del proxy DigiFact (cfd): copias de los de talverio.demo con el mismo contrato
// (http://tempuri.org/), y los tipos que las clases del proxy nombran sin declarar.
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace QuasaRo.mx.com.talverio.cfd {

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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DescripcionEspecifica {
        private string marcaField;
        private string modeloField;
        private string submodeloField;
        private string numeroSerieField;

        public string Marca {
            set {
                this.marcaField = value;
            }
            get {
                return this.marcaField;
            }
        }

        public string Modelo {
            set {
                this.modeloField = value;
            }
            get {
                return this.modeloField;
            }
        }

        public string Submodelo {
            set {
                this.submodeloField = value;
            }
            get {
                return this.submodeloField;
            }
        }

        public string NumeroSerie {
            set {
                this.numeroSerieField = value;
            }
            get {
                return this.numeroSerieField;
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "Mercancia", Namespace = "http://tempuri.org/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Mercancia1 {
        private string noIdentificacionField;
        private string fraccionArancelariaField;
        private double cantidadAduanaField;
        private string unidadAduanaField;
        private double valorUnitarioAduanaField;
        private double valorDolaresField;
        private DescripcionEspecifica[] descripcionesEspecificasField;

        public string NoIdentificacion {
            set {
                this.noIdentificacionField = value;
            }
            get {
                return this.noIdentificacionField;
            }
        }

        public string FraccionArancelaria {
            set {
                this.fraccionArancelariaField = value;
            }
            get {
                return this.fraccionArancelariaField;
            }
        }

        public double CantidadAduana {
            set {
                this.cantidadAduanaField = value;
            }
            get {
                return this.cantidadAduanaField;
            }
        }

        public string UnidadAduana {
            set {
                this.unidadAduanaField = value;
            }
            get {
                return this.unidadAduanaField;
            }
        }

        public double ValorUnitarioAduana {
            set {
                this.valorUnitarioAduanaField = value;
            }
            get {
                return this.valorUnitarioAduanaField;
            }
        }

        public double ValorDolares {
            set {
                this.valorDolaresField = value;
            }
            get {
                return this.valorDolaresField;
            }
        }

        public DescripcionEspecifica[] DescripcionesEspecificas {
            set {
                this.descripcionesEspecificasField = value;
            }
            get {
                return this.descripcionesEspecificasField;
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

    // Tipos de datos del servicio que las clases del proxy nombran; no se usa miembro alguno.

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ACuentaTerceros {
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class CFDISRelacionados40 {
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ComplementosConcepto40 {
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Conceptos {
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ConceptosCFDI40 {
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class CuentaPredial40 {
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class DatosCFDI40 {
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class DatosComercioExteriorCFDI {
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Emisor {
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class EmisorCFDITimbradoPlus40 {
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ImpuestoRetenido40 {
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ImpuestoTrasladado40 {
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Impuestos1 {
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ImpuestosP40 {
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class InformacionAduanera40 {
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Nomina {
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Parte40 {
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Receptor {
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ReceptorCFDITimbradoPlus40 {
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RetencionesDR40 {
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class TrasladosDR40 {
    }
}
