namespace QuasaRo.mx.com.talverio.demo {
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TimbradoPlusNominaCancelacionResponse33 {
        private string acuseCancelacionField;
        private string codigoErrorField;
        private string errorCancelacionField;
        private bool canelacionCorrectaField;

        public string AcuseCancelacion {
            set {
                this.acuseCancelacionField = value;
            }
            get {
                return this.acuseCancelacionField;
            }
        }

        public string CodigoError {
            set {
                this.codigoErrorField = value;
            }
            get {
                return this.codigoErrorField;
            }
        }

        public string ErrorCancelacion {
            set {
                this.errorCancelacionField = value;
            }
            get {
                return this.errorCancelacionField;
            }
        }

        public bool CanelacionCorrecta {
            set {
                this.canelacionCorrectaField = value;
            }
            get {
                return this.canelacionCorrectaField;
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TibradoPlusNominaCancelacioRequest33 {
        private string usuarioField;
        private string contrasenaField;
        private string uUIDField;
        private string versionField;
        private string motivoCancelacionField;
        private string folioSustitucionField;

        public string Usuario {
            set {
                this.usuarioField = value;
            }
            get {
                return this.usuarioField;
            }
        }

        public string Contrasena {
            set {
                this.contrasenaField = value;
            }
            get {
                return this.contrasenaField;
            }
        }

        public string UUID {
            set {
                this.uUIDField = value;
            }
            get {
                return this.uUIDField;
            }
        }

        public string Version {
            set {
                this.versionField = value;
            }
            get {
                return this.versionField;
            }
        }

        public string MotivoCancelacion {
            set {
                this.motivoCancelacionField = value;
            }
            get {
                return this.motivoCancelacionField;
            }
        }

        public string FolioSustitucion {
            set {
                this.folioSustitucionField = value;
            }
            get {
                return this.folioSustitucionField;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TimbradoPlusNominaCancelacionResponse {
        private string acuseCancelacionField;
        private string codigoErrorField;
        private string errorCancelacionField;
        private bool cancelacionCorrectaField;

        public string AcuseCancelacion {
            set {
                this.acuseCancelacionField = value;
            }
            get {
                return this.acuseCancelacionField;
            }
        }

        public string CodigoError {
            set {
                this.codigoErrorField = value;
            }
            get {
                return this.codigoErrorField;
            }
        }

        public string ErrorCancelacion {
            set {
                this.errorCancelacionField = value;
            }
            get {
                return this.errorCancelacionField;
            }
        }

        public bool CancelacionCorrecta {
            set {
                this.cancelacionCorrectaField = value;
            }
            get {
                return this.cancelacionCorrectaField;
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TimbradoPlusNominaCancelacioRequest {
        private string usuarioField;
        private string contrasenaField;
        private string uUIDField;

        public string Usuario {
            set {
                this.usuarioField = value;
            }
            get {
                return this.usuarioField;
            }
        }

        public string Contrasena {
            set {
                this.contrasenaField = value;
            }
            get {
                return this.contrasenaField;
            }
        }

        public string UUID {
            set {
                this.uUIDField = value;
            }
            get {
                return this.uUIDField;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TimbradoPlusNominaResponse {
        private string xMLNominaField;
        private string codigoErrorField;
        private string errorNominaField;
        private bool nominaCorrectaField;

        public string XMLNomina {
            set {
                this.xMLNominaField = value;
            }
            get {
                return this.xMLNominaField;
            }
        }

        public string CodigoError {
            set {
                this.codigoErrorField = value;
            }
            get {
                return this.codigoErrorField;
            }
        }

        public string ErrorNomina {
            set {
                this.errorNominaField = value;
            }
            get {
                return this.errorNominaField;
            }
        }

        public bool NominaCorrecta {
            set {
                this.nominaCorrectaField = value;
            }
            get {
                return this.nominaCorrectaField;
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class EmpleadoTimbrado {
        private string rFCField;
        private string nombreField;
        private string curpField;
        private string noClienteField;
        private string numSeguridadSocialField;
        private System.DateTime fechaInicioRelLaboralField;
        private string antiguedadField;
        private string tipoContratoField;
        private string sindicalizadoField;
        private string tipoJornadaField;
        private string tipoRegimenField;
        private string numEmpleadoField;
        private string departamentoField;
        private string puestoField;
        private string riesgoPuestoField;
        private string periodicidadPagoField;
        private string bancoField;
        private string cuentaBancariaField;
        private double salarioBaseCotAporField;
        private double salarioDiarioIntegradoField;
        private string claveEntFedField;
        private SubContratacion[] subContratacionField;

        public string RFC {
            set {
                this.rFCField = value;
            }
            get {
                return this.rFCField;
            }
        }

        public string Nombre {
            set {
                this.nombreField = value;
            }
            get {
                return this.nombreField;
            }
        }

        public string Curp {
            set {
                this.curpField = value;
            }
            get {
                return this.curpField;
            }
        }

        public string NoCliente {
            set {
                this.noClienteField = value;
            }
            get {
                return this.noClienteField;
            }
        }

        public string NumSeguridadSocial {
            set {
                this.numSeguridadSocialField = value;
            }
            get {
                return this.numSeguridadSocialField;
            }
        }

        public System.DateTime FechaInicioRelLaboral {
            set {
                this.fechaInicioRelLaboralField = value;
            }
            get {
                return this.fechaInicioRelLaboralField;
            }
        }

        public string Antiguedad {
            set {
                this.antiguedadField = value;
            }
            get {
                return this.antiguedadField;
            }
        }

        public string TipoContrato {
            set {
                this.tipoContratoField = value;
            }
            get {
                return this.tipoContratoField;
            }
        }

        public string Sindicalizado {
            set {
                this.sindicalizadoField = value;
            }
            get {
                return this.sindicalizadoField;
            }
        }

        public string TipoJornada {
            set {
                this.tipoJornadaField = value;
            }
            get {
                return this.tipoJornadaField;
            }
        }

        public string TipoRegimen {
            set {
                this.tipoRegimenField = value;
            }
            get {
                return this.tipoRegimenField;
            }
        }

        public string NumEmpleado {
            set {
                this.numEmpleadoField = value;
            }
            get {
                return this.numEmpleadoField;
            }
        }

        public string Departamento {
            set {
                this.departamentoField = value;
            }
            get {
                return this.departamentoField;
            }
        }

        public string Puesto {
            set {
                this.puestoField = value;
            }
            get {
                return this.puestoField;
            }
        }

        public string RiesgoPuesto {
            set {
                this.riesgoPuestoField = value;
            }
            get {
                return this.riesgoPuestoField;
            }
        }

        public string PeriodicidadPago {
            set {
                this.periodicidadPagoField = value;
            }
            get {
                return this.periodicidadPagoField;
            }
        }

        public string Banco {
            set {
                this.bancoField = value;
            }
            get {
                return this.bancoField;
            }
        }

        public string CuentaBancaria {
            set {
                this.cuentaBancariaField = value;
            }
            get {
                return this.cuentaBancariaField;
            }
        }

        public double SalarioBaseCotApor {
            set {
                this.salarioBaseCotAporField = value;
            }
            get {
                return this.salarioBaseCotAporField;
            }
        }

        public double SalarioDiarioIntegrado {
            set {
                this.salarioDiarioIntegradoField = value;
            }
            get {
                return this.salarioDiarioIntegradoField;
            }
        }

        public string ClaveEntFed {
            set {
                this.claveEntFedField = value;
            }
            get {
                return this.claveEntFedField;
            }
        }

        public SubContratacion[] SubContratacion {
            set {
                this.subContratacionField = value;
            }
            get {
                return this.subContratacionField;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SubContratacion {
        private string rfcLaboraField;
        private double porcentajeTiempoField;

        public string RfcLabora {
            set {
                this.rfcLaboraField = value;
            }
            get {
                return this.rfcLaboraField;
            }
        }

        public double PorcentajeTiempo {
            set {
                this.porcentajeTiempoField = value;
            }
            get {
                return this.porcentajeTiempoField;
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "EntidadSNCF", Namespace = "http://tempuri.org/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class EntidadSNCF1 {
        private string origenRecursoField;
        private double montoRecursoPropioField;

        public string OrigenRecurso {
            set {
                this.origenRecursoField = value;
            }
            get {
                return this.origenRecursoField;
            }
        }

        public double MontoRecursoPropio {
            set {
                this.montoRecursoPropioField = value;
            }
            get {
                return this.montoRecursoPropioField;
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class EmisorNominaTimbrado {
        private string rFCField;
        private string cURPField;
        private string razonSocialField;
        private string regimenFiscalField;
        private string registroPatronalField;
        private string rfcPatronOrigenField;
        private EntidadSNCF1 entidadField;

        public string RFC {
            set {
                this.rFCField = value;
            }
            get {
                return this.rFCField;
            }
        }

        public string CURP {
            set {
                this.cURPField = value;
            }
            get {
                return this.cURPField;
            }
        }

        public string RazonSocial {
            set {
                this.razonSocialField = value;
            }
            get {
                return this.razonSocialField;
            }
        }

        public string RegimenFiscal {
            set {
                this.regimenFiscalField = value;
            }
            get {
                return this.regimenFiscalField;
            }
        }

        public string RegistroPatronal {
            set {
                this.registroPatronalField = value;
            }
            get {
                return this.registroPatronalField;
            }
        }

        public string RfcPatronOrigen {
            set {
                this.rfcPatronOrigenField = value;
            }
            get {
                return this.rfcPatronOrigenField;
            }
        }

        public EntidadSNCF1 Entidad {
            set {
                this.entidadField = value;
            }
            get {
                return this.entidadField;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DatosNominaTimbrado {
        private string formadePagoField;
        private string metododePagoField;
        private string serieField;
        private string folioField;
        private System.DateTime fechaField;
        private double subtotalField;
        private double descuentoField;
        private string monedaField;
        private double tipoCambioField;
        private string lugarDeExpedicionField;
        private string tipoNominaField;
        private System.DateTime fechaPagoField;
        private System.DateTime fechaInicialPagoField;
        private System.DateTime fechaFinalPagoField;
        private double numDiasPagadosField;
        private double totalPercepcionesField;
        private double totalDeduccionesField;
        private double totalOtrosPagosField;
        private double totalField;

        public string FormadePago {
            set {
                this.formadePagoField = value;
            }
            get {
                return this.formadePagoField;
            }
        }

        public string MetododePago {
            set {
                this.metododePagoField = value;
            }
            get {
                return this.metododePagoField;
            }
        }

        public string Serie {
            set {
                this.serieField = value;
            }
            get {
                return this.serieField;
            }
        }

        public string Folio {
            set {
                this.folioField = value;
            }
            get {
                return this.folioField;
            }
        }

        public System.DateTime Fecha {
            set {
                this.fechaField = value;
            }
            get {
                return this.fechaField;
            }
        }

        public double Subtotal {
            set {
                this.subtotalField = value;
            }
            get {
                return this.subtotalField;
            }
        }

        public double Descuento {
            set {
                this.descuentoField = value;
            }
            get {
                return this.descuentoField;
            }
        }

        public string Moneda {
            set {
                this.monedaField = value;
            }
            get {
                return this.monedaField;
            }
        }

        public double TipoCambio {
            set {
                this.tipoCambioField = value;
            }
            get {
                return this.tipoCambioField;
            }
        }

        public string LugarDeExpedicion {
            set {
                this.lugarDeExpedicionField = value;
            }
            get {
                return this.lugarDeExpedicionField;
            }
        }

        public string TipoNomina {
            set {
                this.tipoNominaField = value;
            }
            get {
                return this.tipoNominaField;
            }
        }

        public System.DateTime FechaPago {
            set {
                this.fechaPagoField = value;
            }
            get {
                return this.fechaPagoField;
            }
        }

        public System.DateTime FechaInicialPago {
            set {
                this.fechaInicialPagoField = value;
            }
            get {
                return this.fechaInicialPagoField;
            }
        }

        public System.DateTime FechaFinalPago {
            set {
                this.fechaFinalPagoField = value;
            }
            get {
                return this.fechaFinalPagoField;
            }
        }

        public double NumDiasPagados {
            set {
                this.numDiasPagadosField = value;
            }
            get {
                return this.numDiasPagadosField;
            }
        }

        public double TotalPercepciones {
            set {
                this.totalPercepcionesField = value;
            }
            get {
                return this.totalPercepcionesField;
            }
        }

        public double TotalDeducciones {
            set {
                this.totalDeduccionesField = value;
            }
            get {
                return this.totalDeduccionesField;
            }
        }

        public double TotalOtrosPagos {
            set {
                this.totalOtrosPagosField = value;
            }
            get {
                return this.totalOtrosPagosField;
            }
        }

        public double Total {
            set {
                this.totalField = value;
            }
            get {
                return this.totalField;
            }
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TimbradoPlusNominaRequest {
        private string usuarioField;
        private string contrasenaField;
        private DatosNominaTimbrado datosnominaField;
        private EmisorNominaTimbrado emisornominaField;
        private EmpleadoTimbrado empleadoField;
        private ConceptoNomina conceptoField;
        private Percepciones percepcionesField;
        private Deducciones deduccionesField;
        private OtrosPagos otroPagoField;
        private Incapacidades incapacidadesField;

        public string Usuario {
            set {
                this.usuarioField = value;
            }
            get {
                return this.usuarioField;
            }
        }

        public string Contrasena {
            set {
                this.contrasenaField = value;
            }
            get {
                return this.contrasenaField;
            }
        }

        public DatosNominaTimbrado Datosnomina {
            set {
                this.datosnominaField = value;
            }
            get {
                return this.datosnominaField;
            }
        }

        public EmisorNominaTimbrado Emisornomina {
            set {
                this.emisornominaField = value;
            }
            get {
                return this.emisornominaField;
            }
        }

        public EmpleadoTimbrado empleado {
            set {
                this.empleadoField = value;
            }
            get {
                return this.empleadoField;
            }
        }

        public ConceptoNomina concepto {
            set {
                this.conceptoField = value;
            }
            get {
                return this.conceptoField;
            }
        }

        public Percepciones Percepciones {
            set {
                this.percepcionesField = value;
            }
            get {
                return this.percepcionesField;
            }
        }

        public Deducciones Deducciones {
            set {
                this.deduccionesField = value;
            }
            get {
                return this.deduccionesField;
            }
        }

        public OtrosPagos OtroPago {
            set {
                this.otroPagoField = value;
            }
            get {
                return this.otroPagoField;
            }
        }

        public Incapacidades Incapacidades {
            set {
                this.incapacidadesField = value;
            }
            get {
                return this.incapacidadesField;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ConceptoNomina {
        private int cantidadField;
        private string unidadField;
        private string descripcionField;
        private double precioField;
        private string datosAdicionalesField;
        private double importeField;

        public int Cantidad {
            set {
                this.cantidadField = value;
            }
            get {
                return this.cantidadField;
            }
        }

        public string Unidad {
            set {
                this.unidadField = value;
            }
            get {
                return this.unidadField;
            }
        }

        public string Descripcion {
            set {
                this.descripcionField = value;
            }
            get {
                return this.descripcionField;
            }
        }

        public double Precio {
            set {
                this.precioField = value;
            }
            get {
                return this.precioField;
            }
        }

        public string DatosAdicionales {
            set {
                this.datosAdicionalesField = value;
            }
            get {
                return this.datosAdicionalesField;
            }
        }

        public double Importe {
            set {
                this.importeField = value;
            }
            get {
                return this.importeField;
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Percepciones {
        private double totalSueldosField;
        private double totalSeparacionIndemnizacionField;
        private double totalJubilacionPensionRetiroField;
        private double totalGravadoField;
        private double totalExentoField;
        private Percepcion[] percepcionField;
        private JubilacionPensionRetiro jubilacionField;
        private SeparacionIndemnizacion separacionField;

        public double TotalSueldos {
            set {
                this.totalSueldosField = value;
            }
            get {
                return this.totalSueldosField;
            }
        }

        public double TotalSeparacionIndemnizacion {
            set {
                this.totalSeparacionIndemnizacionField = value;
            }
            get {
                return this.totalSeparacionIndemnizacionField;
            }
        }

        public double TotalJubilacionPensionRetiro {
            set {
                this.totalJubilacionPensionRetiroField = value;
            }
            get {
                return this.totalJubilacionPensionRetiroField;
            }
        }

        public double TotalGravado {
            set {
                this.totalGravadoField = value;
            }
            get {
                return this.totalGravadoField;
            }
        }

        public double TotalExento {
            set {
                this.totalExentoField = value;
            }
            get {
                return this.totalExentoField;
            }
        }

        public Percepcion[] Percepcion {
            set {
                this.percepcionField = value;
            }
            get {
                return this.percepcionField;
            }
        }

        public JubilacionPensionRetiro Jubilacion {
            set {
                this.jubilacionField = value;
            }
            get {
                return this.jubilacionField;
            }
        }

        public SeparacionIndemnizacion Separacion {
            set {
                this.separacionField = value;
            }
            get {
                return this.separacionField;
            }
        }
    }



    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Percepcion {
        private string tipoPercepcionField;
        private string claveField;
        private string conceptoField;
        private double importeGravadoField;
        private double importeExentoField;
        private string datosAdicionalesField;
        private AccionesOTitulos accionesField;
        private HorasExtras[] horasExtraField;

        public string TipoPercepcion {
            set {
                this.tipoPercepcionField = value;
            }
            get {
                return this.tipoPercepcionField;
            }
        }

        public string Clave {
            set {
                this.claveField = value;
            }
            get {
                return this.claveField;
            }
        }

        public string Concepto {
            set {
                this.conceptoField = value;
            }
            get {
                return this.conceptoField;
            }
        }

        public double ImporteGravado {
            set {
                this.importeGravadoField = value;
            }
            get {
                return this.importeGravadoField;
            }
        }

        public double ImporteExento {
            set {
                this.importeExentoField = value;
            }
            get {
                return this.importeExentoField;
            }
        }

        public string DatosAdicionales {
            set {
                this.datosAdicionalesField = value;
            }
            get {
                return this.datosAdicionalesField;
            }
        }

        public AccionesOTitulos Acciones {
            set {
                this.accionesField = value;
            }
            get {
                return this.accionesField;
            }
        }

        public HorasExtras[] HorasExtra {
            set {
                this.horasExtraField = value;
            }
            get {
                return this.horasExtraField;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AccionesOTitulos {
        private double valorMercadoField;
        private double precioAlOtorgarseField;

        public double ValorMercado {
            set {
                this.valorMercadoField = value;
            }
            get {
                return this.valorMercadoField;
            }
        }

        public double PrecioAlOtorgarse {
            set {
                this.precioAlOtorgarseField = value;
            }
            get {
                return this.precioAlOtorgarseField;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class HorasExtras {
        private int diasField;
        private string tIpoHorasField;
        private int horaExtraField;
        private double importePagadoField;

        public int Dias {
            set {
                this.diasField = value;
            }
            get {
                return this.diasField;
            }
        }

        public string TIpoHoras {
            set {
                this.tIpoHorasField = value;
            }
            get {
                return this.tIpoHorasField;
            }
        }

        public int HoraExtra {
            set {
                this.horaExtraField = value;
            }
            get {
                return this.horaExtraField;
            }
        }

        public double ImportePagado {
            set {
                this.importePagadoField = value;
            }
            get {
                return this.importePagadoField;
            }
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class JubilacionPensionRetiro {
        private double totalUnaExhibicionField;
        private double totalParcialidadField;
        private double montoDiarioField;
        private double ingresoAcumulableField;
        private double ingresoNoAcumulableField;

        public double TotalUnaExhibicion {
            set {
                this.totalUnaExhibicionField = value;
            }
            get {
                return this.totalUnaExhibicionField;
            }
        }

        public double TotalParcialidad {
            set {
                this.totalParcialidadField = value;
            }
            get {
                return this.totalParcialidadField;
            }
        }

        public double MontoDiario {
            set {
                this.montoDiarioField = value;
            }
            get {
                return this.montoDiarioField;
            }
        }

        public double IngresoAcumulable {
            set {
                this.ingresoAcumulableField = value;
            }
            get {
                return this.ingresoAcumulableField;
            }
        }

        public double IngresoNoAcumulable {
            set {
                this.ingresoNoAcumulableField = value;
            }
            get {
                return this.ingresoNoAcumulableField;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SeparacionIndemnizacion {
        private double totalPagadoField;
        private int numAniosServicioField;
        private double ultimoSueldoMensOrdField;
        private double ingresoAcumulableField;
        private double ingresoNoAcumulableField;

        public double TotalPagado {
            set {
                this.totalPagadoField = value;
            }
            get {
                return this.totalPagadoField;
            }
        }

        public int NumAniosServicio {
            set {
                this.numAniosServicioField = value;
            }
            get {
                return this.numAniosServicioField;
            }
        }

        public double UltimoSueldoMensOrd {
            set {
                this.ultimoSueldoMensOrdField = value;
            }
            get {
                return this.ultimoSueldoMensOrdField;
            }
        }

        public double IngresoAcumulable {
            set {
                this.ingresoAcumulableField = value;
            }
            get {
                return this.ingresoAcumulableField;
            }
        }

        public double IngresoNoAcumulable {
            set {
                this.ingresoNoAcumulableField = value;
            }
            get {
                return this.ingresoNoAcumulableField;
            }
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Deducciones {
        private double totalOtrasDeduccionesField;
        private double totalImpuestosRetenidosField;
        private Deduccion[] deduccionField;

        public double TotalOtrasDeducciones {
            set {
                this.totalOtrasDeduccionesField = value;
            }
            get {
                return this.totalOtrasDeduccionesField;
            }
        }

        public double TotalImpuestosRetenidos {
            set {
                this.totalImpuestosRetenidosField = value;
            }
            get {
                return this.totalImpuestosRetenidosField;
            }
        }

        public Deduccion[] Deduccion {
            set {
                this.deduccionField = value;
            }
            get {
                return this.deduccionField;
            }
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Deduccion {
        private string tipoDeduccionField;
        private string claveField;
        private string conceptoField;
        private string datosAdicionalesField;
        private double importeField;

        public string TipoDeduccion {
            set {
                this.tipoDeduccionField = value;
            }
            get {
                return this.tipoDeduccionField;
            }
        }

        public string Clave {
            set {
                this.claveField = value;
            }
            get {
                return this.claveField;
            }
        }

        public string Concepto {
            set {
                this.conceptoField = value;
            }
            get {
                return this.conceptoField;
            }
        }

        public string DatosAdicionales {
            set {
                this.datosAdicionalesField = value;
            }
            get {
                return this.datosAdicionalesField;
            }
        }

        public double Importe {
            set {
                this.importeField = value;
            }
            get {
                return this.importeField;
            }
        }
    }
}
