/*
 * Builds the retail ("detallista") invoice complement, step by step, and attaches it to a CFDI 3.3
 * or 4.0 voucher. A caller must first call ComplementoDetallista01, which creates the root object
 * that every other method checks before acting. Repeatable parts such as instructions, references,
 * customs, currencies, charges and line items are gathered in private lists, and only the two
 * Cerrar methods copy them into the root. The line-item detail methods (23 to 37) always act on
 * the most recently added line item. The Cerrar methods then serialize the root to XML and append
 * it as a new element of the voucher's Complemento collection.
 */
using System ;
using System.Collections.Generic ;
using System.Linq ;
using System.Xml ;

namespace QuasaRo.Complementos.Comprobante.Detallista {
    public class FachadaDetallista {
        #region Properties
        /// <summary>
        /// Root of the complement. It stays null until ComplementoDetallista01 runs, and while it
        /// is null every other method returns early, either with false or with no effect.
        /// </summary>
        private detallista _detallista ;
        /// <summary>
        /// Charges gathered by ComplementoDetallista21; assigned to _detallista.allowanceCharge
        /// only when a Cerrar method runs.
        /// </summary>
        private List<detallistaAllowanceCharge> _lstAllowanceCharge ;
        /// <summary>
        /// Currencies in the order they were added. ComplementoDetallista17 changes only the last
        /// one.
        /// </summary>
        private List<detallistaCurrency> _lstCurrency ;
        private List<detallistaCustoms> _lstCustoms ;
        /// <summary>
        /// Order references gathered here (at most 30) and placed under
        /// _detallista.orderIdentification when the complement is closed.
        /// </summary>
        private List<detallistaOrderIdentificationReferenceIdentification> _lstIdReferencias ;
        private List<detallistaReferenceIdentification> _lstInformacionAdicional ;
        private List<detallistaSpecialInstruction> _lstInstruccionesEspeciales ;
        /// <summary>
        /// Line items in the order they were added. Methods 23 to 37 fill in only the last entry,
        /// so each item's details must be given right after its ComplementoDetallista22 call.
        /// </summary>
        private List<detallistaLineItem> _lstLineItem ;
        private List<string> _lstReferenciasDeEntrega ;
        /// <summary>
        /// Parallel to _datosEntregaValores: the entry at index i gives the element kind for the
        /// value at index i, so both lists always grow together.
        /// </summary>
        private List<ItemsChoiceType> _datosDeEntregaTipo ;
        private List<string> _datosEntregaValores ;
        /// <summary>
        /// Holds the last failure reason, set only by the bool-returning methods. It is never
        /// cleared on success, so read it only after a false return.
        /// </summary>
        public string MensajeError { get ; set ; }

        #endregion
        #region Complemento Detallista v1.3 Methods
        /// <summary>
        /// Replaces the root with fixed type, structure and content versions. The collected lists
        /// are not reset, so items gathered before a second call are still attached at close.
        /// Enum.Parse is case-sensitive and throws for a null string or an unknown name, in
        /// estatusDocumento and in tipoIdentificacionDePago.
        /// </summary>
        public void ComplementoDetallista01_Detallista(string estatusDocumento, string tipoIdentificacionDePago) {
            _detallista = new detallista ( ) {
                @type = "SimpleInvoiceType" ,
                documentStructureVersion = "AMC8.1" ,
                documentStatus = (detallistaDocumentStatus)Enum.Parse ( typeof ( detallistaDocumentStatus ) , estatusDocumento ) ,
                contentVersion = "1.3.1" ,
                requestForPaymentIdentification = new detallistaRequestForPaymentIdentification ( ) {
                    entityType = (detallistaRequestForPaymentIdentificationEntityType)Enum.Parse ( typeof ( detallistaRequestForPaymentIdentificationEntityType ) , tipoIdentificacionDePago )
                }
            } ;
        }
        /// <summary>
        /// Queues a special instruction. textos holds several text lines joined by '|', so "a|b"
        /// becomes two text entries. Returns false and sets MensajeError when method 01 has not run
        /// or when four instructions are already stored.
        /// </summary>
        public bool ComplementoDetallista02_SpecialInstruction(string codigo, string textos) {
            if (_detallista == null) { MensajeError = "No se ha llamado al metodo ComplementoDetallista01" ; return false ; }
            if (_lstInstruccionesEspeciales == null)
                _lstInstruccionesEspeciales = new List<detallistaSpecialInstruction>() ;

            // The count is checked before adding, so Count > 3 rejects the fifth call: with 4
            // stored, 4 > 3 fails.
            if (_lstInstruccionesEspeciales.Count > 3) { MensajeError = "No puede agregar mas de 4 instrucciones." ; return false ; }
            var instruccionEspecial = new detallistaSpecialInstruction ( ) {
                code = (detallistaSpecialInstructionCode)Enum.Parse ( typeof ( detallistaSpecialInstructionCode ) , codigo ) ,
                text = textos.Split ( '|' )
            } ;
            if (instruccionEspecial.text.Length == 0) { MensajeError = "ComplementoDetallista02_AgregarInstruccionEspecial: El atributo texto es obligatorio." ; return false ; }
            _lstInstruccionesEspeciales.Add ( instruccionEspecial ) ;
            return true ;
        }
        /// <summary>
        /// Replaces any earlier orderIdentification. A null date leaves ReferenceDate unset. A
        /// non-null date is parsed with the current culture and sets the Specified flag, and a
        /// string that does not parse makes Convert.ToDateTime throw.
        /// </summary>
        public bool ComplementoDetallista03_OrderIdentification(string fechaReferencia) {
            if (_detallista == null) { MensajeError = "No se ha llamado al metodo ComplementoDetallista01" ; return false ; }

            var orderIdentification = new detallistaOrderIdentification ( ) ;
            if (fechaReferencia != null) {
                orderIdentification.ReferenceDate = Convert.ToDateTime ( fechaReferencia ) ;
                orderIdentification.ReferenceDateSpecified = true ;
            }
            // The references from method 04 are attached to this object at close, so this method
            // must run before closing whenever references were added.
            _detallista.orderIdentification = orderIdentification ;
            return true ;
        }
        /// <summary>
        /// Queues an order reference of the given type (parsed by name with Enum.Parse). Up to 30
        /// are accepted: with 30 stored, Count &gt; 29 returns false.
        /// </summary>
        public bool ComplementoDetallista04_IdentificacionDeOrden_AgregarIdentificacionReferencia(string valor , string tipo) {
            if (_detallista == null) { MensajeError = "No se ha llamado al metodo ComplementoDetallista01" ; return false ; }
            if (_lstIdReferencias == null)
                _lstIdReferencias = new List<detallistaOrderIdentificationReferenceIdentification>() ;

            if (_lstIdReferencias.Count > 29) { MensajeError = "No puede agregar mas de 30 Referencias." ; return false ; }

            var referenciaOrden = new detallistaOrderIdentificationReferenceIdentification ( ) {
                Value = valor ,
                type = (detallistaOrderIdentificationReferenceIdentificationType)Enum.Parse ( typeof ( detallistaOrderIdentificationReferenceIdentificationType ) , tipo )
            } ;
            _lstIdReferencias.Add ( referenciaOrden ) ;
            return true ;
        }
        /// <summary>
        /// Queues additional information with a parsed reference type. The limit of 99 works like
        /// the others: with 99 stored, 99 &gt; 98 rejects the call.
        /// </summary>
        public bool ComplementoDetallista05_InformacionAdicional(string valor , string tipo) {
            if (_detallista == null) { MensajeError = "No se ha llamado al metodo ComplementoDetallista01." ; return false ; }
            if (_lstInformacionAdicional == null)
                _lstInformacionAdicional = new List<detallistaReferenceIdentification>() ;
            if (_lstInformacionAdicional.Count > 98) { MensajeError = "No puede agregar mas de 99 elementos de información adicional." ; return false ; }
            var referecenciaIdentificacion = new detallistaReferenceIdentification ( ) {
                Value = valor ,
                type = (detallistaReferenceIdentificationType)Enum.Parse ( typeof ( detallistaReferenceIdentificationType ) , tipo )
            } ;
            _lstInformacionAdicional.Add ( referecenciaIdentificacion ) ;
            return true ;
        }
        /// <summary>
        /// Always creates a new DeliveryNote, discarding earlier references set on it directly. A
        /// null date still returns true, with the date left unset. Method 07's references are
        /// attached to this note at close, so this method must run first when those are used.
        /// </summary>
        public bool ComplementoDetallista06_AgregarNotasDeEntrega_Opcional(string fechaDeReferencia) {
            if (_detallista == null) { MensajeError = "No se ha llamado al metodo ComplementoDetallista01." ; return false ; }

            _detallista.DeliveryNote = new detallistaDeliveryNote ( ) ;

            if (fechaDeReferencia == null) return true ;

            _detallista.DeliveryNote.ReferenceDate = Convert.ToDateTime ( fechaDeReferencia ) ;
            _detallista.DeliveryNote.ReferenceDateSpecified = true ;

            return true ;
        }
        /// <summary>
        /// Queues a delivery note reference string, with no parsing, up to 30 of them. They are
        /// attached to DeliveryNote by the Cerrar methods.
        /// </summary>
        public bool ComplementoDetallista07_NotasDeEntrega_AgregarReferencia(string valor) {
            if (_detallista == null) { MensajeError = "No se ha llamado al metodo ComplementoDetallista01." ; return false ; }
            if (_lstReferenciasDeEntrega == null)
                _lstReferenciasDeEntrega = new List<string>() ;

            if (_lstReferenciasDeEntrega.Count > 29) { MensajeError = "No puede agregar mas de 30 notas de Entrega." ; return false ; }
            _lstReferenciasDeEntrega.Add ( valor ) ;
            return true ;
        }
        /// <summary>
        /// Sets the buyer's global location number and contact name, replacing any earlier buyer.
        /// Without method 01 it returns silently, with no error message.
        /// </summary>
        public void ComplementoDetallista08_AgregarComprador(string numeroDeLocalizacionGlobal , string nombreContacto) {
            if (_detallista == null) {  return;}

            _detallista.buyer = new detallistaBuyer ( ) {
                gln = numeroDeLocalizacionGlobal ,
                contactInformation = new detallistaBuyerContactInformation ( ) {
                    personOrDepartmentName = new detallistaBuyerContactInformationPersonOrDepartmentName ( ) {
                        text = nombreContacto
                    }
                }
            } ;
        }
        /// <summary>
        /// Replaces the seller. tipoIdentificacion must be an exact enum name, because Enum.Parse
        /// throws otherwise.
        /// </summary>
        public void ComplementoDetallista09_AgregarVendedor_Opcional(string numeroDeLocalizacionGlobal , string valor , string tipoIdentificacion) {
            if (_detallista == null) { return ; }

            _detallista.seller = new detallistaSeller ( ) {

                gln = numeroDeLocalizacionGlobal ,
                alternatePartyIdentification = new detallistaSellerAlternatePartyIdentification ( ) {
                    Value = valor ,
                    type = (detallistaSellerAlternatePartyIdentificationType)Enum.Parse ( typeof ( detallistaSellerAlternatePartyIdentificationType ) , tipoIdentificacion )
                }
            } ;
        }
        /// <summary>
        /// Creates a new shipTo holding only the location number. The address data from method 11
        /// is added at close.
        /// </summary>
        public void ComplementoDetallista10_AgregarEnvioA_Opcional(string numeroDeLocalizacionGlobal) {
            if (_detallista == null) { return ; }

            _detallista.shipTo = new detallistaShipTo ( ) {
                gln = numeroDeLocalizacionGlobal
            } ;
        }
        /// <summary>
        /// Does nothing unless both the root and shipTo exist, so method 10 must come first. Each
        /// call adds one value together with its element kind, and the Cerrar methods turn the two
        /// lists into the Items and ItemsElementName arrays in the same order.
        /// </summary>
        public void ComplementoDetallista11_EnvioA_AgregarInformacionEnvio(string valor , ItemsChoiceType tipo) {
            if (_detallista == null || _detallista.shipTo == null) { return ; }

            // Both lists are created together, so checking one of them is enough to keep them the
            // same length.
            if (_datosDeEntregaTipo == null) {
                _datosDeEntregaTipo = new List<ItemsChoiceType> ( ) ;
                _datosEntregaValores = new List<string> ( ) ;
            }
            _datosEntregaValores.Add ( valor ) ;
            _datosDeEntregaTipo.Add ( tipo ) ;
        }
        /// <summary>
        /// Replaces the InvoiceCreator, and with it any name, address or identification set earlier
        /// by methods 13 and 14.
        /// </summary>
        public void ComplementoDetallista12_InvoiceCreator_Opcional(string numeroDeLocalizacionGlobal) {
            if (_detallista == null) { return ; }

            _detallista.InvoiceCreator = new detallistaInvoiceCreator ( ) {
                gln = numeroDeLocalizacionGlobal
            } ;
        }
        /// <summary>
        /// Requires method 12 to have run. The address is created only if at least one of the four
        /// values is non-null. With all four null, any earlier nameAndAddress is left as it was.
        /// </summary>
        public void ComplementoDetallista13_InvoiceCreator_NameAndAddress(string ciudad , string nombre , string codigoPostal , string calle) {
            if (_detallista == null || _detallista.InvoiceCreator == null) { return ; }

            if (ciudad != null || nombre != null || codigoPostal != null || calle != null) {
                _detallista.InvoiceCreator.nameAndAddress = new detallistaInvoiceCreatorNameAndAddress ( ) {
                    city = ciudad ,
                    name = nombre ,
                    postalCode = codigoPostal ,
                    streetAddressOne = calle
                } ;
            }
        }
        /// <summary>
        /// Replaces the InvoiceCreator's alternate identification. It does nothing without a prior
        /// call to method 12.
        /// </summary>
        public void ComplementoDetallista14_InvoiceCreator_PartyIdentification(string alternatePartyIdentificationValue , detallistaInvoiceCreatorAlternatePartyIdentificationType tipo) {
            if (_detallista == null || _detallista.InvoiceCreator == null) { return ; }

            _detallista.InvoiceCreator.alternatePartyIdentification = new detallistaInvoiceCreatorAlternatePartyIdentification ( ) {
                type = tipo ,
                Value = alternatePartyIdentificationValue
            } ;
        }
        /// <summary>
        /// Adds one customs entry per call, with no limit. All of them go to _detallista.Customs at
        /// close.
        /// </summary>
        public void ComplementoDetallista15_Customs(string numeroDeLocalizacionGlobal) {
            if (_detallista == null) { return ; }

            if (_lstCustoms == null)
                _lstCustoms = new List<detallistaCustoms> ( ) ;

            var custom = new detallistaCustoms() {
                gln= numeroDeLocalizacionGlobal
            } ;
            _lstCustoms.Add ( custom ) ;
        }
        /// <summary>
        /// Adds a currency. A rate is recorded only when tasaDeCambio &gt; 0, so a rate of 0 or a
        /// negative one leaves rateOfChange unset and its Specified flag false.
        /// </summary>
        public void ComplementoDetallista16_Currency(detallistaCurrencyCurrencyISOCode moneda , decimal tasaDeCambio) {
            if (_detallista == null) { return ; }

            if (_lstCurrency == null)
                _lstCurrency = new List<detallistaCurrency> ( ) ;

            var currency = new detallistaCurrency() {
                currencyISOCode = moneda
            } ;
            if (tasaDeCambio > 0) {
                currency.rateOfChange = tasaDeCambio ;
                currency.rateOfChangeSpecified = true ;
            }
            _lstCurrency.Add ( currency ) ;
        }
        /// <summary>
        /// Adds a currency function to the most recently added currency. For example, after
        /// Currency(MXN) and then Currency(USD), the function goes on USD. If no currency exists,
        /// nothing happens.
        /// </summary>
        public void ComplementoDetallista17_Currency_CurrencyFunction(detallistaCurrencyCurrencyFunction currencyFunction) {
            if (_detallista == null || _lstCurrency == null) { return ; }
            if (_lstCurrency.Count <= 0) { return ; }

            var itemLstCurrency = _lstCurrency[_lstCurrency.Count - 1] ;
            if (itemLstCurrency.currencyFunction == null) {
                itemLstCurrency.currencyFunction = new detallistaCurrencyCurrencyFunction[] { currencyFunction } ;
            }
            else {
                // Arrays have a fixed size, so each addition copies the array into a list,
                // appends, and copies back. The order of additions is kept.
                var detallistas = itemLstCurrency.currencyFunction.ToList ( ) ;
                detallistas.Add ( currencyFunction ) ;
                itemLstCurrency.currencyFunction = detallistas.ToArray ( ) ;
            }
        }
        /// <summary>
        /// Replaces the whole paymentTerms, so any net or discount payment set earlier is lost.
        /// Call this method before methods 19 and 20.
        /// </summary>
        public void ComplementoDetallista18_PaymentTerms(detallistaPaymentTermsPaymentTermsEvent paymentTermsEvent , detallistaPaymentTermsPaymentTermsRelationTime paymentTermsRelationTime , bool paymentTermsRelationTimeSpecified) {
            if (_detallista == null) { return ; }

            _detallista.paymentTerms = new detallistaPaymentTerms ( ) {
                paymentTermsEvent = paymentTermsEvent ,
                PaymentTermsRelationTime = paymentTermsRelationTime ,
                PaymentTermsRelationTimeSpecified = paymentTermsRelationTimeSpecified
            } ;
        }
        /// <summary>
        /// Writes into the paymentTerms object created by method 18, so that method must run first.
        /// The period unit is always DAYS, with periodo as its value.
        /// </summary>
        public void ComplementoDetallista19_PaymentTerms_NetPayment(string periodo , detallistaPaymentTermsNetPaymentNetPaymentTermsType tipo) {
            if (_detallista == null) { return ; }

            _detallista.paymentTerms.netPayment = new detallistaPaymentTermsNetPayment() {
                netPaymentTermsType = tipo ,
                paymentTimePeriod = new detallistaPaymentTermsNetPaymentPaymentTimePeriod() {
                    timePeriodDue = new detallistaPaymentTermsNetPaymentPaymentTimePeriodTimePeriodDue() {
                        timePeriod = detallistaPaymentTermsNetPaymentPaymentTimePeriodTimePeriodDueTimePeriod.DAYS,
                        value = periodo
                    }
                }
            } ;
        }
        /// <summary>
        /// Also writes into the paymentTerms from method 18, replacing any earlier discountPayment.
        /// The percentage is stored as the given string.
        /// </summary>
        public void ComplementoDetallista20_PaymentTerms_DiscountPayment(string porcentaje , detallistaPaymentTermsDiscountPaymentDiscountType tipoDescuento) {
            if (_detallista == null) { return ; }

            _detallista.paymentTerms.discountPayment = new detallistaPaymentTermsDiscountPayment ( ) {
                discountType = tipoDescuento ,
                percentage = porcentaje
            } ;
        }
        /// <summary>
        /// Adds a whole-invoice charge or allowance, always computed as a percentage with the
        /// INVOICE_VALUE base. Three of its strings are parsed as enum names.
        /// </summary>
        public void ComplementoDetallista21_AllowanceCharge(decimal porcentaje , string numeroSecuencia , string tipoCargo , string cargoTipoSolucion , string tipoServicioEspecial , bool servicioEspecialEspecificado) {
            if (_detallista == null) { return ; }

            if (_lstAllowanceCharge == null)
                _lstAllowanceCharge = new List<detallistaAllowanceCharge>();

            var charge = new detallistaAllowanceCharge() {
                allowanceChargeType = (detallistaAllowanceChargeAllowanceChargeType)Enum.Parse(typeof(detallistaAllowanceChargeAllowanceChargeType), tipoCargo),
                monetaryAmountOrPercentage = new detallistaAllowanceChargeMonetaryAmountOrPercentage() {
                    rate = new detallistaAllowanceChargeMonetaryAmountOrPercentageRate() {
                        @base = detallistaAllowanceChargeMonetaryAmountOrPercentageRateBase.INVOICE_VALUE,
                        percentage = porcentaje
                    }
                }
            };

            charge.sequenceNumber = numeroSecuencia;
            charge.settlementType = (detallistaAllowanceChargeSettlementType)Enum.Parse( typeof(detallistaAllowanceChargeSettlementType), cargoTipoSolucion);
            // The parse runs even when servicioEspecialEspecificado is false, so
            // tipoServicioEspecial must still be a valid name or the call throws.
            charge.specialServicesType = (detallistaAllowanceChargeSpecialServicesType)Enum.Parse(typeof(detallistaAllowanceChargeSpecialServicesType),tipoServicioEspecial);
            charge.specialServicesTypeSpecified = servicioEspecialEspecificado ;
            _lstAllowanceCharge.Add( charge ) ;
        }
        /// <summary>
        /// Opens a new line item. All later line-item detail methods apply to it until the next
        /// call to this method.
        /// </summary>
        public void ComplementoDetallista22_LineItem(string number , string tipo) {
            if (_detallista == null) { return ; }

            if (_lstLineItem == null)
                _lstLineItem = new List<detallistaLineItem>();

            var lItem = new detallistaLineItem() {
                number = number ,
                type = tipo
            } ;
            _lstLineItem.Add ( lItem ) ;
        }
        /// <summary>
        /// Each detail method starting here reads the last entry of _lstLineItem and does nothing
        /// when no line item has been added. This one appends a quantity whose text lines are split
        /// on '|'.
        /// </summary>
        public void ComplementoDetallista23_LineItem_AditionalQuantity(detallistaLineItemAditionalQuantityQuantityType quantityType , string textos) {
            if (_detallista == null) { return ; }
            if (_lstLineItem != null && _lstLineItem.Count > 0) {
                var itemLstLineItem = _lstLineItem[_lstLineItem.Count - 1];
                var aQuantity = new detallistaLineItemAditionalQuantity() {
                    QuantityType = quantityType ,
                    Text = textos.Split('|')
                } ;
                if (itemLstLineItem.aditionalQuantity == null) {
                    itemLstLineItem.aditionalQuantity = new detallistaLineItemAditionalQuantity[] { aQuantity } ;
                }
                else {
                    var detallistaLineItemAditionalQuantities = itemLstLineItem.aditionalQuantity.ToList() ;
                    detallistaLineItemAditionalQuantities.Add ( aQuantity ) ;
                    itemLstLineItem.aditionalQuantity = detallistaLineItemAditionalQuantities.ToArray() ;
                }
            }
        }
        /// <summary>
        /// Appends a charge to the current line item, setting both the percentage per unit and the
        /// amount per unit from the given strings. The settlement and special-service values go
        /// with their own Specified flags.
        /// </summary>
        public void ComplementoDetallista24_LineItem_AllowanceCharge(string porcentajePorUnidad , string cantidadPorUnidad , string numeroSecuencial , detallistaLineItemAllowanceChargeAllowanceChargeType allowanceChargeType , detallistaLineItemAllowanceChargeSettlementType tipoCargoSolucion , bool tipoCargoSolucionEspecificado , detallistaLineItemAllowanceChargeSpecialServicesType tipoServicioEspecial , bool tipoServicioEspecialEspecificado) {
            if (_detallista == null) { return ; }

            if (_lstLineItem != null && _lstLineItem.Count > 0) {                
                var itemLstLineItem = _lstLineItem[_lstLineItem.Count - 1];
                var aCharge = new detallistaLineItemAllowanceCharge ( ) {
                    allowanceChargeType = allowanceChargeType ,
                    monetaryAmountOrPercentage = new detallistaLineItemAllowanceChargeMonetaryAmountOrPercentage ( ) {
                        percentagePerUnit = porcentajePorUnidad ,
                        ratePerUnit = new detallistaLineItemAllowanceChargeMonetaryAmountOrPercentageRatePerUnit ( ) {
                            amountPerUnit = cantidadPorUnidad
                        }
                    } ,
                    sequenceNumber = numeroSecuencial ,
                    settlementType = tipoCargoSolucion ,
                    settlementTypeSpecified = tipoCargoSolucionEspecificado ,
                    specialServicesType = tipoServicioEspecial ,
                    specialServicesTypeSpecified = tipoServicioEspecialEspecificado
                } ;
                if (itemLstLineItem.allowanceCharge == null) {
                    itemLstLineItem.allowanceCharge = new detallistaLineItemAllowanceCharge[] { aCharge } ;
                }
                else {
                    var detallistaLineItemAllowanceCharges = itemLstLineItem.allowanceCharge.ToList() ;
                    detallistaLineItemAllowanceCharges.Add ( aCharge ) ;
                    itemLstLineItem.allowanceCharge = detallistaLineItemAllowanceCharges.ToArray() ;
                }
            }
        }
        /// <summary>
        /// Appends an alternate item identification to the current line item. The type is parsed by
        /// name, and the text is split on '|'.
        /// </summary>
        public void ComplementoDetallista25_LineItem_AlternateTradeItemIdentification(string textos , string tipoIdentificacion) {
            if (_detallista == null) { return ; }

            if (_lstLineItem != null && _lstLineItem.Count > 0) {
                var itemLstLineItem = _lstLineItem[_lstLineItem.Count - 1];
                var alternateTradeItemIdentification = new detallistaLineItemAlternateTradeItemIdentification() {
                    Text = textos.Split('|') ,
                    type = (detallistaLineItemAlternateTradeItemIdentificationType)Enum.Parse( typeof(detallistaLineItemAlternateTradeItemIdentificationType), tipoIdentificacion)
                } ;

                if (itemLstLineItem.alternateTradeItemIdentification == null) {
                    itemLstLineItem.alternateTradeItemIdentification = new detallistaLineItemAlternateTradeItemIdentification[] {
                        alternateTradeItemIdentification
                    } ;
                }
                else {
                    var detallistaLineItemAlternateTradeItemIdentifications = itemLstLineItem.alternateTradeItemIdentification.ToList ( ) ;
                    detallistaLineItemAlternateTradeItemIdentifications.Add ( alternateTradeItemIdentification ) ;
                    itemLstLineItem.alternateTradeItemIdentification = detallistaLineItemAlternateTradeItemIdentifications.ToArray() ;
                }
            }
        }
        /// <summary>
        /// Appends a customs record to the current line item. The date is converted without a null
        /// check: Convert.ToDateTime turns a null string into DateTime.MinValue and throws on text
        /// it cannot parse.
        /// </summary>
        public void ComplementoDetallista26_LineItem_Customs(detallistaLineItemCustomsAlternatePartyIdentificationType tipoIdentificacion , string partyIdentificacionValue , string numeroDeLocalizacionGlobal , string nombre , string fechaReferencia) {
            if (_detallista == null) { return ; }

            if (_lstLineItem != null && _lstLineItem.Count > 0) {
                var itemLstLineItem = _lstLineItem[_lstLineItem.Count - 1];
                var custom = new detallistaLineItemCustoms() {
                    alternatePartyIdentification = new detallistaLineItemCustomsAlternatePartyIdentification() {
                        type = tipoIdentificacion,
                        Value = partyIdentificacionValue
                    } ,
                    gln = numeroDeLocalizacionGlobal,
                    nameAndAddress = new detallistaLineItemCustomsNameAndAddress() {
                        name = nombre
                    },
                    ReferenceDate = Convert.ToDateTime(fechaReferencia)
                } ;
                if (itemLstLineItem.Customs == null) {
                    itemLstLineItem.Customs = new detallistaLineItemCustoms[] { custom } ;
                }
                else {
                    var detallistaLineItemCustomsItem = itemLstLineItem.Customs.ToList() ;
                    detallistaLineItemCustomsItem.Add ( custom ) ;
                    itemLstLineItem.Customs = detallistaLineItemCustomsItem.ToArray() ;
                }
            }
        }
        /// <summary>
        /// Appends a lot number to the current line item. The production date is always converted
        /// (null becomes DateTime.MinValue), and whether it counts as given is decided by
        /// fechaProduccionEspecificada.
        /// </summary>
        public void ComplementoDetallista27_LineItem_ExtendedAttributes(string fechaProduccion , bool fechaProduccionEspecificada , string valor) {
            if (_detallista == null) { return ; }

            if (_lstLineItem != null && _lstLineItem.Count > 0) {
                var itemLstLineItem = _lstLineItem[_lstLineItem.Count - 1];
                var lotNumber = new detallistaLineItemLotNumber ( ) {
                    productionDate = Convert.ToDateTime ( fechaProduccion ) ,
                    productionDateSpecified = fechaProduccionEspecificada ,
                    Value = valor
                } ;
                if (itemLstLineItem.extendedAttributes == null) {
                    itemLstLineItem.extendedAttributes = new detallistaLineItemLotNumber[] { lotNumber } ;
                }
                else {
                    var detallistaLineItemLotNumberItem = itemLstLineItem.extendedAttributes.ToList() ;
                    detallistaLineItemLotNumberItem.Add ( lotNumber ) ;
                    itemLstLineItem.extendedAttributes = detallistaLineItemLotNumberItem.ToArray() ;
                }
            }
        }
        /// <summary>
        /// Replaces, rather than appends, the invoiced quantity of the current line item. Its text
        /// is split on '|'.
        /// </summary>
        public void ComplementoDetallista28_LineItem_InvoicedQuantity(string invoicedQuantityText , string invoicedQuantityUniteOfMeasure) {
            if (_detallista == null) { return ; }

            if (_lstLineItem != null && _lstLineItem.Count > 0) {
                var itemLstLineItem = _lstLineItem[_lstLineItem.Count - 1];
                var invoicedQuantity = new detallistaLineItemInvoicedQuantity() {
                    Text = invoicedQuantityText.Split('|'),
                    unitOfMeasure = invoicedQuantityUniteOfMeasure
                } ;

                itemLstLineItem.invoicedQuantity = invoicedQuantity;
            }
        }
        /// <summary>
        /// Replaces the current line item's logistic unit with a single container code of the given
        /// type.
        /// </summary>
        public void ComplementoDetallista29_LineItem_LogisticUnits(string serialShippingContainerCode , detallistaLineItemLogisticUnitsSerialShippingContainerCodeType serialShippingContainerCodeType) {
            if (_detallista == null) { return ; }

            if (_lstLineItem != null && _lstLineItem.Count > 0) {
                var itemLstLineItem = _lstLineItem[_lstLineItem.Count - 1];
                itemLstLineItem.LogisticUnits = new detallistaLineItemLogisticUnits() {
                    serialShippingContainerCode = new detallistaLineItemLogisticUnitsSerialShippingContainerCode() {
                        type = serialShippingContainerCodeType,
                        Value = serialShippingContainerCode
                    }
                };
            }
        }
        /// <summary>
        /// Replaces the pallet information of the current line item. The braces after the
        /// constructor only open a nested block, and its statements set the object's properties in
        /// order.
        /// </summary>
        public void ComplementoDetallista30_LineItem_PalletInformation(string descripcion , string cantidad , detallistaLineItemPalletInformationTransportMethodOfPayment tipo) {
            if (_detallista == null) { return ; }

            if (_lstLineItem != null && _lstLineItem.Count > 0) {
                var itemLstLineItem = _lstLineItem[_lstLineItem.Count - 1];
                var palletInformation = new detallistaLineItemPalletInformation();
                {
                    palletInformation.description = new detallistaLineItemPalletInformationDescription()
                    {
                        Text = descripcion.Split('|')
                    };
                    palletInformation.palletQuantity = cantidad;
                    palletInformation.transport = new detallistaLineItemPalletInformationTransport()
                    {
                        methodOfPayment = tipo
                    };
                };

                itemLstLineItem.palletInformation = palletInformation;
            }
        }
        /// <summary>
        /// Sets the gross and net totals of the current line item, replacing any earlier totals.
        /// The amounts are stored as given.
        /// </summary>
        public void ComplementoDetallista31_LineItem_TotalLineAmount(decimal grossAmount , decimal netAmount) {
            if (_detallista == null) { return ; }

            if (_lstLineItem != null && _lstLineItem.Count > 0) {
                var itemLstLineItem = _lstLineItem[_lstLineItem.Count - 1];
                itemLstLineItem.totalLineAmount = new detallistaLineItemTotalLineAmount() {
                    grossAmount = new detallistaLineItemTotalLineAmountGrossAmount() {
                        Amount = grossAmount
                    },
                    netAmount = new detallistaLineItemTotalLineAmountNetAmount() {
                        Amount = netAmount
                    }
                };
            }
        }
        /// <summary>
        /// Sets the description of the current line item. language must be an exact enum name,
        /// since it is parsed even when languageEspecified is false.
        /// </summary>
        public void ComplementoDetallista32_LineItem_TradeItemDescriptionInformation(string language , bool languageEspecified , string longText) {
            if (_detallista == null) { return ; }

            if (_lstLineItem != null && _lstLineItem.Count > 0) {
                var itemLstLineItem = _lstLineItem[_lstLineItem.Count - 1];
                itemLstLineItem.tradeItemDescriptionInformation = new detallistaLineItemTradeItemDescriptionInformation() {
                    language = (detallistaLineItemTradeItemDescriptionInformationLanguage)Enum.Parse(typeof(detallistaLineItemTradeItemDescriptionInformationLanguage),language),
                    languageSpecified = languageEspecified,
                    longText = longText
                };
            }
        }
        /// <summary>
        /// Replaces the trade item's GTIN on the current line item.
        /// </summary>
        public void ComplementoDetallista33_LineItem_TradeItemIdentification(string gtin) {
            if (_detallista == null) { return ; }

            if (_lstLineItem != null && _lstLineItem.Count > 0) {
                var itemLstLineItem = _lstLineItem[_lstLineItem.Count - 1];
                itemLstLineItem.tradeItemIdentification = new detallistaLineItemTradeItemIdentification() {
                    gtin = gtin
                };
            }
        }
        /// <summary>
        /// Appends one tax entry to the current line item, so an item can carry several taxes, each
        /// with its own amount and percentage.
        /// </summary>
        public void ComplementoDetallista34_LineItem_TradeItemTaxInformation(string referenceNumber  , detallistaLineItemTradeItemTaxInformationTaxCategory taxCategoria , bool taxCategorySpecified, detallistaLineItemTradeItemTaxInformationTaxTypeDescription taxTypeDescription, decimal taxAmount, decimal taxPercentage) {
            if (_detallista == null) { return ; }

            if (_lstLineItem != null && _lstLineItem.Count > 0) {
                var itemLstLineItem = _lstLineItem[_lstLineItem.Count - 1];
                var tradeItemTaxInformation = new detallistaLineItemTradeItemTaxInformation() {
                    referenceNumber = referenceNumber,
                    taxCategory = taxCategoria,
                    taxCategorySpecified = taxCategorySpecified,
                    taxTypeDescription = taxTypeDescription,
                    tradeItemTaxAmount = new detallistaLineItemTradeItemTaxInformationTradeItemTaxAmount() {
                        taxAmount = taxAmount,
                        taxPercentage = taxPercentage
                    }
                } ;
                if (itemLstLineItem.tradeItemTaxInformation == null) {
                    itemLstLineItem.tradeItemTaxInformation = new detallistaLineItemTradeItemTaxInformation[] {
                        tradeItemTaxInformation
                    } ;                
                }
                else {
                    var detallistaLineItemTradeItemTaxInformationItem = itemLstLineItem.tradeItemTaxInformation.ToList() ;
                    detallistaLineItemTradeItemTaxInformationItem.Add ( tradeItemTaxInformation ) ;
                    itemLstLineItem.tradeItemTaxInformation = detallistaLineItemTradeItemTaxInformationItem.ToArray() ;
                }
            }
        }
        /// <summary>
        /// Replaces the additional reference identification of the current line item.
        /// </summary>
        public void ComplementoDetallista35_LineItem_AdditionalInformation(string valorEspecificacionReferencia , detallistaLineItemAdditionalInformationReferenceIdentificationType tipoIdentificacionReferencia) {
            if (_detallista == null) { return ; }
            if (_lstLineItem != null && _lstLineItem.Count > 0) {
                var itemLstLineItem = _lstLineItem[_lstLineItem.Count - 1];
                itemLstLineItem.AdditionalInformation = new detallistaLineItemAdditionalInformation() {
                    referenceIdentification = new detallistaLineItemAdditionalInformationReferenceIdentification() {
                        type = tipoIdentificacionReferencia,
                        Value = valorEspecificacionReferencia
                    }
                };
            }
        }
        /// <summary>
        /// Sets the gross unit price of the current line item, replacing any earlier value. Method
        /// 37 sets the net price the same way.
        /// </summary>
        public void ComplementoDetallista36_LineItem_GrossPrice(decimal grossPriceAmount) {
            if (_detallista == null) { return ; }

            if (_lstLineItem != null && _lstLineItem.Count > 0) {
                var itemLstLineItem = _lstLineItem[_lstLineItem.Count - 1];
                itemLstLineItem.grossPrice = new detallistaLineItemGrossPrice() {
                    Amount = grossPriceAmount
                };
            }
        }
        public void ComplementoDetallista37_LineItem_NetPrice(decimal netPriceAmount) {
            if (_detallista == null) { return ; }

            if (_lstLineItem != null && _lstLineItem.Count > 0) {
                var itemLstLineItem = _lstLineItem[_lstLineItem.Count - 1];
                itemLstLineItem.netPrice = new detallistaLineItemNetPrice() {
                    Amount = netPriceAmount
                };
            }
        }
        /// <summary>
        /// Appends a total charge directly to the root's array instead of a queued list, so it
        /// needs no copying at close. Both string types are parsed by name whether or not their
        /// Specified flags are set.
        /// </summary>
        public void ComplementoDetallista38_TotalAllowanceCharge(string chargeType , decimal amount , bool amountSpecified , string servicesType , bool serviceTypeSpecified) {
            if (_detallista == null) { return ; }

            var totalAllowanceCharge = new detallistaTotalAllowanceCharge() {
                allowanceOrChargeType = (detallistaTotalAllowanceChargeAllowanceOrChargeType)Enum.Parse(typeof(detallistaTotalAllowanceChargeAllowanceOrChargeType),chargeType),
                Amount = amount,
                AmountSpecified = amountSpecified,
                specialServicesType = (detallistaTotalAllowanceChargeSpecialServicesType)Enum.Parse(typeof(detallistaTotalAllowanceChargeSpecialServicesType), servicesType),
                specialServicesTypeSpecified = serviceTypeSpecified
            } ;
            if (_detallista.TotalAllowanceCharge == null) {
                _detallista.TotalAllowanceCharge = new detallistaTotalAllowanceCharge[] {
                    totalAllowanceCharge
                };
            }
            else {
                var detallistaTotalAllowanceChargeItem = _detallista.TotalAllowanceCharge.ToList() ;
                detallistaTotalAllowanceChargeItem.Add ( totalAllowanceCharge ) ;
                _detallista.TotalAllowanceCharge = detallistaTotalAllowanceChargeItem.ToArray() ;
            }
        }
        /// <summary>
        /// Replaces the total amount of the invoice.
        /// </summary>
        public void ComplementoDetallista38_TotalAmount(decimal cantidad) {
            if (_detallista == null) { return ; }

            _detallista.totalAmount = new detallistaTotalAmount() {
                Amount = cantidad
            };
        }
        /// <summary>
        /// Closes the complement for a CFDI 3.3 voucher. Each queued list is copied into the root
        /// only if it was created. Lists for order references, delivery references and ship-to data
        /// need the objects from methods 03, 06 and 10. The root is then serialized, parsed into
        /// XML, and appended. Calling this method twice adds a second complement.
        /// </summary>
        public void ComplementoDetallista39_Cerrar33(QuasaRo.Cfdv33.Comprobante cfd) {
            if (_detallista == null) { return ; }

            if (_lstInstruccionesEspeciales != null)
                _detallista.specialInstruction = _lstInstruccionesEspeciales.ToArray ( ) ;

            // orderIdentification comes from method 03, and this line expects it to exist whenever
            // method 04 added references.
            if (_lstIdReferencias != null)
                _detallista.orderIdentification.referenceIdentification = _lstIdReferencias.ToArray ( ) ;

            if (_lstInformacionAdicional != null)
                _detallista.AdditionalInformation = _lstInformacionAdicional.ToArray ( ) ;

            // Writes into the DeliveryNote created by method 06.
            if (_lstReferenciasDeEntrega != null)
                _detallista.DeliveryNote.referenceIdentification = _lstReferenciasDeEntrega.ToArray ( ) ;

            if (_datosEntregaValores != null)
                _detallista.shipTo.nameAndAddress =
                    new detallistaShipToNameAndAddress ( ) {
                        Items = _datosEntregaValores.ToArray ( ) ,
                        ItemsElementName = _datosDeEntregaTipo.ToArray ( )
                    } ;

            if (_lstCustoms != null)
                _detallista.Customs = _lstCustoms.ToArray ( ) ;

            if (_lstCurrency != null)
                _detallista.currency = _lstCurrency.ToArray ( ) ;
            
            if (_lstAllowanceCharge != null)
                _detallista.allowanceCharge = _lstAllowanceCharge.ToArray() ;
            
            if (_lstLineItem != null) 
                _detallista.lineItem = _lstLineItem.ToArray() ;

            var xmlDocument = new XmlDocument();           
            // LoadXml throws an XmlException if the serialized string is not well-formed. The root
            // element becomes the payload of the complement.
            xmlDocument.LoadXml(_detallista.Serialize());
            var detallistaXmlElement = xmlDocument.DocumentElement;
            // Existing complements are copied first so the new one is added after them. For
            // example, a voucher with two complements ends up with three, the retail one last.
            var lstComplementoCfdi = new List<QuasaRo.Cfdv33.ComprobanteComplemento>();
            if (cfd.Complemento != null)
                lstComplementoCfdi.AddRange ( cfd.Complemento ) ;
            var detallistaCfdiObj = new QuasaRo.Cfdv33.ComprobanteComplemento(){
                Any = new XmlElement [] { detallistaXmlElement }
            } ;
            lstComplementoCfdi.Add(detallistaCfdiObj);
            cfd.Complemento = lstComplementoCfdi.ToArray();
        }
        /// <summary>
        /// Does the same as the 3.3 version, but the 4.0 voucher types use lists: Any is a
        /// List&lt;XmlElement&gt;, and Complemento is assigned a List directly instead of an array.
        /// </summary>
        public void ComplementoDetallista39_Cerrar40(QuasaRo.Cfdv40.Comprobante cfd) {
            if (_detallista == null) { return ; }

            if (_lstInstruccionesEspeciales != null)
                _detallista.specialInstruction = _lstInstruccionesEspeciales.ToArray ( ) ;

            if (_lstIdReferencias != null)
                _detallista.orderIdentification.referenceIdentification = _lstIdReferencias.ToArray ( ) ;

            if (_lstInformacionAdicional != null)
                _detallista.AdditionalInformation = _lstInformacionAdicional.ToArray ( ) ;

            if (_lstReferenciasDeEntrega != null)
                _detallista.DeliveryNote.referenceIdentification = _lstReferenciasDeEntrega.ToArray ( ) ;

            if (_datosEntregaValores != null)
                _detallista.shipTo.nameAndAddress =
                    new detallistaShipToNameAndAddress ( ) {
                        Items = _datosEntregaValores.ToArray ( ) ,
                        ItemsElementName = _datosDeEntregaTipo.ToArray ( )
                    } ;

            if (_lstCustoms != null)
                _detallista.Customs = _lstCustoms.ToArray ( ) ;

            if (_lstCurrency != null)
                _detallista.currency = _lstCurrency.ToArray ( ) ;

            if (_lstAllowanceCharge != null)
                _detallista.allowanceCharge = _lstAllowanceCharge.ToArray() ;

            if (_lstLineItem != null) 
                _detallista.lineItem = _lstLineItem.ToArray() ;

            var xmlDocument = new XmlDocument();
            xmlDocument.LoadXml(_detallista.Serialize());
            var detallistaXmlElement = xmlDocument.DocumentElement;
            var lstComplementoCfdi = new List<QuasaRo.Cfdv40.ComprobanteComplemento>();
            if (cfd.Complemento != null)
                lstComplementoCfdi.AddRange ( cfd.Complemento ) ;
            var detallistaCfdiObj = new QuasaRo.Cfdv40.ComprobanteComplemento(){
                Any = new List<XmlElement>()
            } ;
            detallistaCfdiObj.Any.Add(detallistaXmlElement);
            lstComplementoCfdi.Add ( detallistaCfdiObj ) ;
            // The voucher gets the new list object holding its earlier complements plus this one,
            // not its original collection with an item added.
            cfd.Complemento = lstComplementoCfdi;
        }
        #endregion
    }
}
