namespace QuasaRo.mx.com.talverio.cfd {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class Opciones {
        
        private bool ticketsField;
        
        private bool plantillaExtendidaField;
        
        private bool autoCompleteField;
        
        private bool constanciasField;
        
        private bool melnenoField;
        
        private bool cFDv32Field;
        
        private bool rellenaAddendaWSField;
        
        private bool postpagoDistField;
        
        private bool folioClienteField;
        
        private bool iAVEField;
        
        private bool grupoSoniField;
        
        private bool reinsertaAddendaWSField;
        
        private bool emailPersonalizadoField;
        
        private bool extGeneracionField;
        
        private bool exentoDeIVAField;
        
        private bool envioCorreoField;
        
        private bool noEnvioCorreoField;
        
        private bool ocupaHashField;
        
        private bool oxfordField;
        
        private bool torbevelField;
        
        private bool tASA0Field;
        
        private bool noActualizaReceptorField;
        
        private bool logField;
        
        private bool guardaCancelacionField;
        
        private bool complementoField;
        
        private bool vistaTorbevelField;
        
        private bool vistaFundacionField;
        
        private bool vistaAgricolaField;
        
        private bool vistaCyratroField;
        
        private bool vistaDaltelinField;
        
        private bool vistaATCField;
        
        private bool vistaIndustriasQuimicasField;
        
        private bool vistaEltezoField;
        
        private bool vistaHamacaField;
        
        private bool vistaProaField;
        
        private bool vistaQuimicaAlvenexField;
        
        private bool vistaGarverixField;
        
        private bool vistaEstructurasCalidadField;
        
        private bool vistaCorporeoField;
        
        private bool vistaRenvoniaField;
        
        private bool vistaRalsavoField;
        
        private bool vistaMotionField;
        
        private bool vistaInmobiliariaField;
        
        private bool vistaStarRecordsField;
        
        private bool vistaSynedexField;
        
        private bool vistaVelnoTiaField;
        
        private bool limpiarMensajePDFField;
        
        private bool pAC2Field;
        
        private bool soniSateliteField;
        
        private bool dranolorField;
        
        private bool wSClienteNumField;
        
        private bool iEPSCeroField;
        
        private bool fechaAnteriorField;
        
        private bool regeneraDatosAdicField;
        
        private bool revisaNumTicketField;
        
        private bool aseguraReceptorField;
        
        private bool comercialMexicanaField;
        
        private bool acuseCancelacionWSField;
        
        private bool magnaField;
        
        private bool castillaField;
        
        private bool formaPagoLibreField;
        
        private bool noRevisaFechaTimbradoField;
        
        private bool logTimbreInicioField;
        
        private bool noTieneGeneracionFacturasField;
        
        private bool fecha31Field;
        
        private bool autoregistroSerieWSField;
        
        private bool segundoRegistroNumEmpleadoWSField;
        
        private bool fechaNominaField;
        
        private bool aseguroFolioField;
        
        private bool comillaSimpleField;
        
        private bool logDesarrolloField;
        
        private bool noTieneFolioPromocionField;
        
        private bool noTelefonoCorreoField;
        
        private bool logoWSField;
        
        private bool mensajeMailWSField;
        
        private bool validacionRFCPropioField;
        
        private bool folioClienteFechaField;
        
        private bool sectorPrimarioField;
        
        private bool obtenerXMLContabilidadField;
        
        private bool agregaDatosTicketField;
        
        private bool tasa16Field;
        
        private bool cantidad0DXMLField;
        
        private bool ixbenoPODField;
        
        private bool cambiastatusWSField;
        
        private bool timbradotbnField;
        
        private bool grupoDAYField;
        
        private bool rSCField;
        
        private bool folioPelvotixField;
        
        private bool grupoaeiField;
        
        private bool metodoNAField;
        
        private bool metodoOtroField;
        
        private bool metodoEfectivoField;
        
        private bool folioClienteErrorField;
        
        private bool metodoTransferenciaField;
        
        private bool timbradoTralixField;
        
        private bool bpField;
        
        private bool depositoDentalField;
        
        private bool timbradoLongField;
        
        private bool cONANPField;
        
        private bool registroPatronalWSField;
        
        private bool fecha31BaseField;
        
        private bool conceptoNominaFijoField;
        
        private bool entidadSNCFWSField;
        
        private bool cancelacionSFWSField;
        
        private bool quavonexField;
        
        private bool iAVE33Field;
        
        private bool wS2DecimalesImpuestos33Field;
        
        private bool wSRedondeaTotalImpuestosField;
        
        private bool wSImporte6DecimalesField;
        
        private bool wSTruncaImpuestosField;
        
        private bool complementoDetallistaWSField;
        
        private bool cantidad3DecimalesField;
        
        private bool valorUnitario5DecimalesField;
        
        private bool garnonoField;
        
        private bool importeTraslado2DecimalesField;
        
        private bool base2DecimalesField;
        
        private bool tipoCambioGarnonoField;
        
        private bool direccionComercioWSField;
        
        private bool valorUnitario4DecimalesField;
        
        private bool tipoCambio4DecimalesWSField;
        
        private bool bP33Field;
        
        private bool complementoPagosHorarioField;
        
        private bool noServicioWSField;
        
        private bool aIRBP33Field;
        
        private bool cynodorReceptorField;
        
        private bool franjaFronterizaOpField;
        
        private bool ticketCrepesField;
        
        private bool iSolterixRFCField;
        
        private bool timbradoEdiFactField;

        private bool folioClienteOmitirField;

        private bool cantidad0DecimalesField;

        private bool tipoCambioBPField;

        private bool welraRexField;

        private bool decimales6TipoCambioWSField;

        private bool decimales6DoctoRelacionadoField;

        private bool valorUnitarioStringField;

        private bool welleLorField;

        private bool folioClienteCanceladoField;

        private bool penonField;

        private bool serieRestField;

        private bool cancelacionIxsatecField;

        private bool tipoCambio4DecimalesPagosWSField;

        private bool validaRFCRazonSocialField;

        private bool tiendas3BField;

        private bool totalesPagos206DField;

        private bool totalesPagos204DField;

        private bool sWSAPIENField;

        private bool rS_CP_AutomaticoField;

        private bool wS40Field;

        private bool ticket40Field;

        private bool rFC_Automatico_SOAPField;

        private bool rS_CP_Automatico_NominaField;

        private bool ixsatecDecimalesPagosField;

        private bool elmelia33_40TrasladosField;

        private bool traslados_40Field;

        private bool origenRecursoWSField;

        private bool ixbenoSAPField;

        private bool eliminaTicket40Field;

        private bool branoRiaCorreosField;

        private bool torraVelField;

        private bool actualizaDomicilioWSField;

        private bool grupoSummaField;

        private bool ralmelorField;

        private bool tipoCambioUSD4DField;

        private bool equivalenciaDR6Field;
        
        public bool Tickets {
            get {
                return this.ticketsField;
            }
            set {
                this.ticketsField = value;
            }
        }
        
        public bool PlantillaExtendida {
            get {
                return this.plantillaExtendidaField;
            }
            set {
                this.plantillaExtendidaField = value;
            }
        }
        
        public bool AutoComplete {
            get {
                return this.autoCompleteField;
            }
            set {
                this.autoCompleteField = value;
            }
        }
        
        public bool Constancias {
            get {
                return this.constanciasField;
            }
            set {
                this.constanciasField = value;
            }
        }
        
        public bool Melneno {
            get {
                return this.melnenoField;
            }
            set {
                this.melnenoField = value;
            }
        }
        
        public bool CFDv32 {
            get {
                return this.cFDv32Field;
            }
            set {
                this.cFDv32Field = value;
            }
        }
        
        public bool RellenaAddendaWS {
            get {
                return this.rellenaAddendaWSField;
            }
            set {
                this.rellenaAddendaWSField = value;
            }
        }
        
        public bool PostpagoDist {
            get {
                return this.postpagoDistField;
            }
            set {
                this.postpagoDistField = value;
            }
        }
        
        public bool FolioCliente {
            get {
                return this.folioClienteField;
            }
            set {
                this.folioClienteField = value;
            }
        }
        
        public bool IAVE {
            get {
                return this.iAVEField;
            }
            set {
                this.iAVEField = value;
            }
        }
        
        public bool GrupoSoni {
            get {
                return this.grupoSoniField;
            }
            set {
                this.grupoSoniField = value;
            }
        }
        
        public bool ReinsertaAddendaWS {
            get {
                return this.reinsertaAddendaWSField;
            }
            set {
                this.reinsertaAddendaWSField = value;
            }
        }
        
        public bool EmailPersonalizado {
            get {
                return this.emailPersonalizadoField;
            }
            set {
                this.emailPersonalizadoField = value;
            }
        }
        
        public bool ExtGeneracion {
            get {
                return this.extGeneracionField;
            }
            set {
                this.extGeneracionField = value;
            }
        }
        
        public bool ExentoDeIVA {
            get {
                return this.exentoDeIVAField;
            }
            set {
                this.exentoDeIVAField = value;
            }
        }
        
        public bool EnvioCorreo {
            get {
                return this.envioCorreoField;
            }
            set {
                this.envioCorreoField = value;
            }
        }
        
        public bool NoEnvioCorreo {
            get {
                return this.noEnvioCorreoField;
            }
            set {
                this.noEnvioCorreoField = value;
            }
        }
        
        public bool OcupaHash {
            get {
                return this.ocupaHashField;
            }
            set {
                this.ocupaHashField = value;
            }
        }
        
        public bool Oxford {
            get {
                return this.oxfordField;
            }
            set {
                this.oxfordField = value;
            }
        }
        
        public bool Torbevel {
            get {
                return this.torbevelField;
            }
            set {
                this.torbevelField = value;
            }
        }
        
        public bool TASA0 {
            get {
                return this.tASA0Field;
            }
            set {
                this.tASA0Field = value;
            }
        }
        
        public bool NoActualizaReceptor {
            get {
                return this.noActualizaReceptorField;
            }
            set {
                this.noActualizaReceptorField = value;
            }
        }
        
        public bool Log {
            get {
                return this.logField;
            }
            set {
                this.logField = value;
            }
        }
        
        public bool GuardaCancelacion {
            get {
                return this.guardaCancelacionField;
            }
            set {
                this.guardaCancelacionField = value;
            }
        }
        
        public bool Complemento {
            get {
                return this.complementoField;
            }
            set {
                this.complementoField = value;
            }
        }
        
        public bool VistaTorbevel {
            get {
                return this.vistaTorbevelField;
            }
            set {
                this.vistaTorbevelField = value;
            }
        }
        
        public bool VistaFundacion {
            get {
                return this.vistaFundacionField;
            }
            set {
                this.vistaFundacionField = value;
            }
        }
        
        public bool VistaAgricola {
            get {
                return this.vistaAgricolaField;
            }
            set {
                this.vistaAgricolaField = value;
            }
        }
        
        public bool VistaCyratro {
            get {
                return this.vistaCyratroField;
            }
            set {
                this.vistaCyratroField = value;
            }
        }
        
        public bool VistaDaltelin {
            get {
                return this.vistaDaltelinField;
            }
            set {
                this.vistaDaltelinField = value;
            }
        }
        
        public bool VistaATC {
            get {
                return this.vistaATCField;
            }
            set {
                this.vistaATCField = value;
            }
        }
        
        public bool VistaIndustriasQuimicas {
            get {
                return this.vistaIndustriasQuimicasField;
            }
            set {
                this.vistaIndustriasQuimicasField = value;
            }
        }
        
        public bool VistaEltezo {
            get {
                return this.vistaEltezoField;
            }
            set {
                this.vistaEltezoField = value;
            }
        }
        
        public bool VistaHamaca {
            get {
                return this.vistaHamacaField;
            }
            set {
                this.vistaHamacaField = value;
            }
        }
        
        public bool VistaProa {
            get {
                return this.vistaProaField;
            }
            set {
                this.vistaProaField = value;
            }
        }
        
        public bool VistaQuimicaAlvenex {
            get {
                return this.vistaQuimicaAlvenexField;
            }
            set {
                this.vistaQuimicaAlvenexField = value;
            }
        }
        
        public bool VistaGarverix {
            get {
                return this.vistaGarverixField;
            }
            set {
                this.vistaGarverixField = value;
            }
        }
        
        public bool VistaEstructurasCalidad {
            get {
                return this.vistaEstructurasCalidadField;
            }
            set {
                this.vistaEstructurasCalidadField = value;
            }
        }
        
        public bool VistaCorporeo {
            get {
                return this.vistaCorporeoField;
            }
            set {
                this.vistaCorporeoField = value;
            }
        }
        
        public bool VistaRenvonia {
            get {
                return this.vistaRenvoniaField;
            }
            set {
                this.vistaRenvoniaField = value;
            }
        }
        
        public bool VistaRalsavo {
            get {
                return this.vistaRalsavoField;
            }
            set {
                this.vistaRalsavoField = value;
            }
        }
        
        public bool VistaMotion {
            get {
                return this.vistaMotionField;
            }
            set {
                this.vistaMotionField = value;
            }
        }
        
        public bool VistaInmobiliaria {
            get {
                return this.vistaInmobiliariaField;
            }
            set {
                this.vistaInmobiliariaField = value;
            }
        }
        
        public bool VistaStarRecords {
            get {
                return this.vistaStarRecordsField;
            }
            set {
                this.vistaStarRecordsField = value;
            }
        }
        
        public bool VistaSynedex {
            get {
                return this.vistaSynedexField;
            }
            set {
                this.vistaSynedexField = value;
            }
        }
        
        public bool VistaVelnoTia {
            get {
                return this.vistaVelnoTiaField;
            }
            set {
                this.vistaVelnoTiaField = value;
            }
        }
        
        public bool LimpiarMensajePDF {
            get {
                return this.limpiarMensajePDFField;
            }
            set {
                this.limpiarMensajePDFField = value;
            }
        }
        
        public bool PAC2 {
            get {
                return this.pAC2Field;
            }
            set {
                this.pAC2Field = value;
            }
        }
        
        public bool SoniSatelite {
            get {
                return this.soniSateliteField;
            }
            set {
                this.soniSateliteField = value;
            }
        }
        
        public bool Dranolor {
            get {
                return this.dranolorField;
            }
            set {
                this.dranolorField = value;
            }
        }
        
        public bool WSClienteNum {
            get {
                return this.wSClienteNumField;
            }
            set {
                this.wSClienteNumField = value;
            }
        }
        
        public bool IEPSCero {
            get {
                return this.iEPSCeroField;
            }
            set {
                this.iEPSCeroField = value;
            }
        }
        
        public bool FechaAnterior {
            get {
                return this.fechaAnteriorField;
            }
            set {
                this.fechaAnteriorField = value;
            }
        }
        
        public bool RegeneraDatosAdic {
            get {
                return this.regeneraDatosAdicField;
            }
            set {
                this.regeneraDatosAdicField = value;
            }
        }
        
        public bool RevisaNumTicket {
            get {
                return this.revisaNumTicketField;
            }
            set {
                this.revisaNumTicketField = value;
            }
        }
        
        public bool AseguraReceptor {
            get {
                return this.aseguraReceptorField;
            }
            set {
                this.aseguraReceptorField = value;
            }
        }
        
        public bool ComercialMexicana {
            get {
                return this.comercialMexicanaField;
            }
            set {
                this.comercialMexicanaField = value;
            }
        }
        
        public bool AcuseCancelacionWS {
            get {
                return this.acuseCancelacionWSField;
            }
            set {
                this.acuseCancelacionWSField = value;
            }
        }
        
        public bool Magna {
            get {
                return this.magnaField;
            }
            set {
                this.magnaField = value;
            }
        }
        
        public bool Castilla {
            get {
                return this.castillaField;
            }
            set {
                this.castillaField = value;
            }
        }
        
        public bool FormaPagoLibre {
            get {
                return this.formaPagoLibreField;
            }
            set {
                this.formaPagoLibreField = value;
            }
        }
        
        public bool NoRevisaFechaTimbrado {
            get {
                return this.noRevisaFechaTimbradoField;
            }
            set {
                this.noRevisaFechaTimbradoField = value;
            }
        }
        
        public bool LogTimbreInicio {
            get {
                return this.logTimbreInicioField;
            }
            set {
                this.logTimbreInicioField = value;
            }
        }
        
        public bool NoTieneGeneracionFacturas {
            get {
                return this.noTieneGeneracionFacturasField;
            }
            set {
                this.noTieneGeneracionFacturasField = value;
            }
        }
        
        public bool Fecha31 {
            get {
                return this.fecha31Field;
            }
            set {
                this.fecha31Field = value;
            }
        }
        
        public bool AutoregistroSerieWS {
            get {
                return this.autoregistroSerieWSField;
            }
            set {
                this.autoregistroSerieWSField = value;
            }
        }
        
        public bool SegundoRegistroNumEmpleadoWS {
            get {
                return this.segundoRegistroNumEmpleadoWSField;
            }
            set {
                this.segundoRegistroNumEmpleadoWSField = value;
            }
        }
        
        public bool FechaNomina {
            get {
                return this.fechaNominaField;
            }
            set {
                this.fechaNominaField = value;
            }
        }
        
        public bool AseguroFolio {
            get {
                return this.aseguroFolioField;
            }
            set {
                this.aseguroFolioField = value;
            }
        }
        
        public bool ComillaSimple {
            get {
                return this.comillaSimpleField;
            }
            set {
                this.comillaSimpleField = value;
            }
        }
        
        public bool LogDesarrollo {
            get {
                return this.logDesarrolloField;
            }
            set {
                this.logDesarrolloField = value;
            }
        }
        
        public bool NoTieneFolioPromocion {
            get {
                return this.noTieneFolioPromocionField;
            }
            set {
                this.noTieneFolioPromocionField = value;
            }
        }
        
        public bool NoTelefonoCorreo {
            get {
                return this.noTelefonoCorreoField;
            }
            set {
                this.noTelefonoCorreoField = value;
            }
        }
        
        public bool LogoWS {
            get {
                return this.logoWSField;
            }
            set {
                this.logoWSField = value;
            }
        }
        
        public bool MensajeMailWS {
            get {
                return this.mensajeMailWSField;
            }
            set {
                this.mensajeMailWSField = value;
            }
        }
        
        public bool ValidacionRFCPropio {
            get {
                return this.validacionRFCPropioField;
            }
            set {
                this.validacionRFCPropioField = value;
            }
        }
        
        public bool FolioClienteFecha {
            get {
                return this.folioClienteFechaField;
            }
            set {
                this.folioClienteFechaField = value;
            }
        }
        
        public bool SectorPrimario {
            get {
                return this.sectorPrimarioField;
            }
            set {
                this.sectorPrimarioField = value;
            }
        }
        
        public bool ObtenerXMLContabilidad {
            get {
                return this.obtenerXMLContabilidadField;
            }
            set {
                this.obtenerXMLContabilidadField = value;
            }
        }
        
        public bool AgregaDatosTicket {
            get {
                return this.agregaDatosTicketField;
            }
            set {
                this.agregaDatosTicketField = value;
            }
        }
        
        public bool Tasa16 {
            get {
                return this.tasa16Field;
            }
            set {
                this.tasa16Field = value;
            }
        }
        
        public bool Cantidad0DXML {
            get {
                return this.cantidad0DXMLField;
            }
            set {
                this.cantidad0DXMLField = value;
            }
        }
        
        public bool IxbenoPOD {
            get {
                return this.ixbenoPODField;
            }
            set {
                this.ixbenoPODField = value;
            }
        }
        
        public bool CambiastatusWS {
            get {
                return this.cambiastatusWSField;
            }
            set {
                this.cambiastatusWSField = value;
            }
        }
        
        public bool timbradotbn {
            get {
                return this.timbradotbnField;
            }
            set {
                this.timbradotbnField = value;
            }
        }
        
        public bool GrupoDAY {
            get {
                return this.grupoDAYField;
            }
            set {
                this.grupoDAYField = value;
            }
        }
        
        public bool RSC {
            get {
                return this.rSCField;
            }
            set {
                this.rSCField = value;
            }
        }
        
        public bool FolioPelvotix {
            get {
                return this.folioPelvotixField;
            }
            set {
                this.folioPelvotixField = value;
            }
        }
        
        public bool grupoaei {
            get {
                return this.grupoaeiField;
            }
            set {
                this.grupoaeiField = value;
            }
        }
        
        public bool MetodoNA {
            get {
                return this.metodoNAField;
            }
            set {
                this.metodoNAField = value;
            }
        }
        
        public bool MetodoOtro {
            get {
                return this.metodoOtroField;
            }
            set {
                this.metodoOtroField = value;
            }
        }
        
        public bool MetodoEfectivo {
            get {
                return this.metodoEfectivoField;
            }
            set {
                this.metodoEfectivoField = value;
            }
        }
        
        public bool FolioClienteError {
            get {
                return this.folioClienteErrorField;
            }
            set {
                this.folioClienteErrorField = value;
            }
        }
        
        public bool MetodoTransferencia {
            get {
                return this.metodoTransferenciaField;
            }
            set {
                this.metodoTransferenciaField = value;
            }
        }
        
        public bool TimbradoTralix {
            get {
                return this.timbradoTralixField;
            }
            set {
                this.timbradoTralixField = value;
            }
        }
        
        public bool BP {
            get {
                return this.bpField;
            }
            set {
                this.bpField = value;
            }
        }
        
        public bool DepositoDental {
            get {
                return this.depositoDentalField;
            }
            set {
                this.depositoDentalField = value;
            }
        }
        
        public bool TimbradoLong {
            get {
                return this.timbradoLongField;
            }
            set {
                this.timbradoLongField = value;
            }
        }
        
        public bool CONANP {
            get {
                return this.cONANPField;
            }
            set {
                this.cONANPField = value;
            }
        }
        
        public bool RegistroPatronalWS {
            get {
                return this.registroPatronalWSField;
            }
            set {
                this.registroPatronalWSField = value;
            }
        }
        
        public bool Fecha31Base {
            get {
                return this.fecha31BaseField;
            }
            set {
                this.fecha31BaseField = value;
            }
        }
        
        public bool ConceptoNominaFijo {
            get {
                return this.conceptoNominaFijoField;
            }
            set {
                this.conceptoNominaFijoField = value;
            }
        }
        
        public bool EntidadSNCFWS {
            get {
                return this.entidadSNCFWSField;
            }
            set {
                this.entidadSNCFWSField = value;
            }
        }
        
        public bool CancelacionSFWS {
            get {
                return this.cancelacionSFWSField;
            }
            set {
                this.cancelacionSFWSField = value;
            }
        }
        
        public bool Quavonex {
            get {
                return this.quavonexField;
            }
            set {
                this.quavonexField = value;
            }
        }
        
        public bool IAVE33 {
            get {
                return this.iAVE33Field;
            }
            set {
                this.iAVE33Field = value;
            }
        }
        
        public bool WS2DecimalesImpuestos33 {
            get {
                return this.wS2DecimalesImpuestos33Field;
            }
            set {
                this.wS2DecimalesImpuestos33Field = value;
            }
        }
        
        public bool WSRedondeaTotalImpuestos {
            get {
                return this.wSRedondeaTotalImpuestosField;
            }
            set {
                this.wSRedondeaTotalImpuestosField = value;
            }
        }
        
        public bool WSImporte6Decimales {
            get {
                return this.wSImporte6DecimalesField;
            }
            set {
                this.wSImporte6DecimalesField = value;
            }
        }
        
        public bool WSTruncaImpuestos {
            get {
                return this.wSTruncaImpuestosField;
            }
            set {
                this.wSTruncaImpuestosField = value;
            }
        }
        
        public bool ComplementoDetallistaWS {
            get {
                return this.complementoDetallistaWSField;
            }
            set {
                this.complementoDetallistaWSField = value;
            }
        }
        
        public bool Cantidad3Decimales {
            get {
                return this.cantidad3DecimalesField;
            }
            set {
                this.cantidad3DecimalesField = value;
            }
        }
        
        public bool ValorUnitario5Decimales {
            get {
                return this.valorUnitario5DecimalesField;
            }
            set {
                this.valorUnitario5DecimalesField = value;
            }
        }
        
        public bool Garnono {
            get {
                return this.garnonoField;
            }
            set {
                this.garnonoField = value;
            }
        }
        
        public bool ImporteTraslado2Decimales {
            get {
                return this.importeTraslado2DecimalesField;
            }
            set {
                this.importeTraslado2DecimalesField = value;
            }
        }
        
        public bool Base2Decimales {
            get {
                return this.base2DecimalesField;
            }
            set {
                this.base2DecimalesField = value;
            }
        }
        
        public bool TipoCambioGarnono {
            get {
                return this.tipoCambioGarnonoField;
            }
            set {
                this.tipoCambioGarnonoField = value;
            }
        }
        
        public bool DireccionComercioWS {
            get {
                return this.direccionComercioWSField;
            }
            set {
                this.direccionComercioWSField = value;
            }
        }
        
        public bool ValorUnitario4Decimales {
            get {
                return this.valorUnitario4DecimalesField;
            }
            set {
                this.valorUnitario4DecimalesField = value;
            }
        }
        
        public bool TipoCambio4DecimalesWS {
            get {
                return this.tipoCambio4DecimalesWSField;
            }
            set {
                this.tipoCambio4DecimalesWSField = value;
            }
        }
        
        public bool BP33 {
            get {
                return this.bP33Field;
            }
            set {
                this.bP33Field = value;
            }
        }
        
        public bool ComplementoPagosHorario {
            get {
                return this.complementoPagosHorarioField;
            }
            set {
                this.complementoPagosHorarioField = value;
            }
        }
        
        public bool NoServicioWS {
            get {
                return this.noServicioWSField;
            }
            set {
                this.noServicioWSField = value;
            }
        }
        
        public bool AIRBP33 {
            get {
                return this.aIRBP33Field;
            }
            set {
                this.aIRBP33Field = value;
            }
        }
        
        public bool CynodorReceptor {
            get {
                return this.cynodorReceptorField;
            }
            set {
                this.cynodorReceptorField = value;
            }
        }
        
        public bool FranjaFronterizaOp {
            get {
                return this.franjaFronterizaOpField;
            }
            set {
                this.franjaFronterizaOpField = value;
            }
        }
        
        public bool TicketCrepes {
            get {
                return this.ticketCrepesField;
            }
            set {
                this.ticketCrepesField = value;
            }
        }
        
        public bool ISolterixRFC {
            get {
                return this.iSolterixRFCField;
            }
            set {
                this.iSolterixRFCField = value;
            }
        }
        
        public bool TimbradoEdiFact {
            get {
                return this.timbradoEdiFactField;
            }
            set {
                this.timbradoEdiFactField = value;
            }
        }
        
        public bool FolioClienteOmitir {
            get {
                return this.folioClienteOmitirField;
            }
            set {
                this.folioClienteOmitirField = value;
            }
        }
        
        public bool Cantidad0Decimales {
            get {
                return this.cantidad0DecimalesField;
            }
            set {
                this.cantidad0DecimalesField = value;
            }
        }
        
        public bool TipoCambioBP {
            get {
                return this.tipoCambioBPField;
            }
            set {
                this.tipoCambioBPField = value;
            }
        }
        
        public bool WelraRex {
            get {
                return this.welraRexField;
            }
            set {
                this.welraRexField = value;
            }
        }
        
        public bool Decimales6TipoCambioWS {
            get {
                return this.decimales6TipoCambioWSField;
            }
            set {
                this.decimales6TipoCambioWSField = value;
            }
        }
        
        public bool Decimales6DoctoRelacionado {
            get {
                return this.decimales6DoctoRelacionadoField;
            }
            set {
                this.decimales6DoctoRelacionadoField = value;
            }
        }
        
        public bool ValorUnitarioString {
            get {
                return this.valorUnitarioStringField;
            }
            set {
                this.valorUnitarioStringField = value;
            }
        }
        
        public bool WelleLor {
            get {
                return this.welleLorField;
            }
            set {
                this.welleLorField = value;
            }
        }
        
        public bool FolioClienteCancelado {
            get {
                return this.folioClienteCanceladoField;
            }
            set {
                this.folioClienteCanceladoField = value;
            }
        }
        
        public bool Penon {
            get {
                return this.penonField;
            }
            set {
                this.penonField = value;
            }
        }
        
        public bool SerieRest {
            get {
                return this.serieRestField;
            }
            set {
                this.serieRestField = value;
            }
        }
        
        public bool CancelacionIxsatec {
            get {
                return this.cancelacionIxsatecField;
            }
            set {
                this.cancelacionIxsatecField = value;
            }
        }
        
        public bool TipoCambio4DecimalesPagosWS {
            get {
                return this.tipoCambio4DecimalesPagosWSField;
            }
            set {
                this.tipoCambio4DecimalesPagosWSField = value;
            }
        }
        
        public bool ValidaRFCRazonSocial {
            get {
                return this.validaRFCRazonSocialField;
            }
            set {
                this.validaRFCRazonSocialField = value;
            }
        }
        
        public bool Tiendas3B {
            get {
                return this.tiendas3BField;
            }
            set {
                this.tiendas3BField = value;
            }
        }
        
        public bool TotalesPagos206D {
            get {
                return this.totalesPagos206DField;
            }
            set {
                this.totalesPagos206DField = value;
            }
        }
        
        public bool TotalesPagos204D {
            get {
                return this.totalesPagos204DField;
            }
            set {
                this.totalesPagos204DField = value;
            }
        }
        
        public bool SWSAPIEN {
            get {
                return this.sWSAPIENField;
            }
            set {
                this.sWSAPIENField = value;
            }
        }
        
        public bool RS_CP_Automatico {
            get {
                return this.rS_CP_AutomaticoField;
            }
            set {
                this.rS_CP_AutomaticoField = value;
            }
        }
        
        public bool WS40 {
            get {
                return this.wS40Field;
            }
            set {
                this.wS40Field = value;
            }
        }
        
        public bool Ticket40 {
            get {
                return this.ticket40Field;
            }
            set {
                this.ticket40Field = value;
            }
        }
        
        public bool RFC_Automatico_SOAP {
            get {
                return this.rFC_Automatico_SOAPField;
            }
            set {
                this.rFC_Automatico_SOAPField = value;
            }
        }
        
        public bool RS_CP_Automatico_Nomina {
            get {
                return this.rS_CP_Automatico_NominaField;
            }
            set {
                this.rS_CP_Automatico_NominaField = value;
            }
        }
        
        public bool IxsatecDecimalesPagos {
            get {
                return this.ixsatecDecimalesPagosField;
            }
            set {
                this.ixsatecDecimalesPagosField = value;
            }
        }
        
        public bool Elmelia33_40Traslados {
            get {
                return this.elmelia33_40TrasladosField;
            }
            set {
                this.elmelia33_40TrasladosField = value;
            }
        }
        
        public bool Traslados_40 {
            get {
                return this.traslados_40Field;
            }
            set {
                this.traslados_40Field = value;
            }
        }
        
        public bool OrigenRecursoWS {
            get {
                return this.origenRecursoWSField;
            }
            set {
                this.origenRecursoWSField = value;
            }
        }
        
        public bool IxbenoSAP {
            get {
                return this.ixbenoSAPField;
            }
            set {
                this.ixbenoSAPField = value;
            }
        }
        
        public bool EliminaTicket40 {
            get {
                return this.eliminaTicket40Field;
            }
            set {
                this.eliminaTicket40Field = value;
            }
        }
        
        public bool BranoRiaCorreos {
            get {
                return this.branoRiaCorreosField;
            }
            set {
                this.branoRiaCorreosField = value;
            }
        }
        
        public bool TorraVel {
            get {
                return this.torraVelField;
            }
            set {
                this.torraVelField = value;
            }
        }
        
        public bool ActualizaDomicilioWS {
            get {
                return this.actualizaDomicilioWSField;
            }
            set {
                this.actualizaDomicilioWSField = value;
            }
        }
        
        public bool GrupoSumma {
            get {
                return this.grupoSummaField;
            }
            set {
                this.grupoSummaField = value;
            }
        }
        
        public bool Ralmelor {
            get {
                return this.ralmelorField;
            }
            set {
                this.ralmelorField = value;
            }
        }
        
        public bool TipoCambioUSD4D {
            get {
                return this.tipoCambioUSD4DField;
            }
            set {
                this.tipoCambioUSD4DField = value;
            }
        }
        
        public bool EquivalenciaDR6 {
            get {
                return this.equivalenciaDR6Field;
            }
            set {
                this.equivalenciaDR6Field = value;
            }
        }
    }
}
