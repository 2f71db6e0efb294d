/*
 * A facade that fills one `requestForPayment` addenda object step by step and then embeds it in an
 * existing CFDI 3.3 or 4.0 XML file. Callers run the numbered P00–P07 methods to set header data,
 * order and delivery references, buyer and currency. Each of those methods writes into the same
 * `_procter` instance, and none of them checks whether another has run. `GuardarCfdiV33` or
 * `GuardarCfdiV40` then serializes whatever has been set so far and writes a new copy of the
 * source invoice with that addenda attached.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using QuasaRo.Cfdv33;
using QuasaRo.Cfdv40;

namespace QuasaRo.Addendas.Procter
{
    public class FachadaProcter
    {
        /// <summary>
        /// The single addenda object that every P method mutates and both Guardar methods
        /// serialize; being readonly, a facade instance builds exactly one addenda.
        /// </summary>
        private readonly requestForPayment _procter;

        #region constructor

        public FachadaProcter()
        {
            _procter = new requestForPayment();
        }
        #endregion

        #region métodos

        public void P00RequestForPayment()
        {
            // Status and structure version are fixed here; no argument can change them.
            _procter.documentStatus = AddendaProcterRequestForPaymentDocumentStatus.ORIGINAL;
            _procter.documentStructureVersion = "AMC7.1";
        }

        public void P01RequestForPaymentIdentification(string entityType, string uniqueCreatorIdentification)
        {
            // Assigns into the identification object `_procter` already holds instead of creating
            // one, unlike `P02`, which allocates its own reference.
            _procter.requestForPaymentIdentification.entityType = entityType;
            _procter.requestForPaymentIdentification.uniqueCreatorIdentification = uniqueCreatorIdentification;
        }

        public void P02OrderIdentification(string referenceIdentification)
        {
            _procter.orderIdentification.referenceIdentification =
                new AddendaProcterRequestForPaymentOrderIdentificationReferenceIdentification();
            _procter.orderIdentification.referenceIdentification.type =
                AddendaProcterRequestForPaymentOrderIdentificationReferenceIdentificationType.ON;
            _procter.orderIdentification.referenceIdentification.Value = referenceIdentification;
        }

        /// <summary>
        /// Appends rather than replaces: entries from earlier calls are kept in front. For example,
        /// a call with only GR set adds [IV, DQ], and a later call with both GR and RI set leaves
        /// [IV, DQ, IV, DQ, CK].
        /// </summary>
        public void P03AdditionalInformation(string sapBox, string GR, string RI)
        {
            List<referenceIdentification> referenceIdentificationInformationList = new List<referenceIdentification>();
            if (_procter.AdditionalInformation != null)
            {
                referenceIdentificationInformationList.AddRange(_procter.AdditionalInformation);
            }

            referenceIdentification referenceIdentificationInformation = new referenceIdentification
            {
                type = AddendaProcterRequestForPaymentAdditionalInformationReferenceIdentificationType.IV,
                Value = sapBox
            };
            // The IV entry carrying `sapBox` is added unconditionally; only GR and RI are skipped
            // when `CGlobal.GetSafeString` returns null for them.
            referenceIdentificationInformationList.Add(referenceIdentificationInformation);

            if (CGlobal.GetSafeString(GR) != null)
            {
                referenceIdentification referenceGR = new referenceIdentification
                {
                    type = AddendaProcterRequestForPaymentAdditionalInformationReferenceIdentificationType.DQ,
                    Value = GR
                };
                referenceIdentificationInformationList.Add(referenceGR);
            }

            if (CGlobal.GetSafeString(RI) != null)
            {
                referenceIdentification referenceRI = new referenceIdentification
                {
                    type = AddendaProcterRequestForPaymentAdditionalInformationReferenceIdentificationType.CK,
                    Value = RI
                };
                referenceIdentificationInformationList.Add(referenceRI);
            }

            _procter.AdditionalInformation = referenceIdentificationInformationList.ToArray();
        }

        public void P04DeliveryNote(string reference)
        {
            if (CGlobal.GetSafeString(reference) != null)
            {
                // Replaces any earlier delivery reference with a one-element array; when the
                // filter returns null, the existing value is left untouched.
                _procter.DeliveryNote.referenceIdentification = new[] { reference }; 
            }
        }

        public void P05Buyer(string gln)
        {
            if (CGlobal.GetSafeString(gln) != null)
            {
                _procter.buyer.gln = gln;
                _procter.buyer.contactInformation = new AddendaProcterRequestForPaymentBuyerContactInformation();
                _procter.buyer.contactInformation.personOrDepartmentName = new AddendaProcterRequestForPaymentBuyerContactInformationPersonOrDepartmentName();
                // The contact name is the literal "0" whenever a gln is accepted; no argument
                // supplies it.
                _procter.buyer.contactInformation.personOrDepartmentName.text = "0";
            }
        }

        public void P06Currency(string currencyISOCode)
        {
            AddendaProcterRequestForPaymentCurrency currencyVitro = new AddendaProcterRequestForPaymentCurrency();
            AddendaProcterRequestForPaymentCurrencyCurrencyFunction currencyFunction =
                AddendaProcterRequestForPaymentCurrencyCurrencyFunction.BILLING_CURRENCY;
            currencyVitro.currencyFunction = new[] { currencyFunction };
            // `Enum.Parse` is case-sensitive and throws for a code that is not a member name of
            // the enum, so an unsupported ISO code fails here, before any field is changed.
            currencyVitro.currencyISOCode =
                (AddendaProcterRequestForPaymentCurrencyCurrencyISOCode)Enum.Parse(
                    typeof(AddendaProcterRequestForPaymentCurrencyCurrencyISOCode), currencyISOCode);

            // Overwrites slot 0 of the existing currency array, so repeated calls keep only the
            // last currency.
            _procter.currency[0] = currencyVitro;
        }

        public void P07ShipmentDetail(string shipmentDetail)
        {
            _procter.shipmentDetail = shipmentDetail;
        }

        public void GuardarCfdiV33(string xmlOrigen, string xmlDestino)
        {
            try
            {
                QuasaRo.Cfdv33.ComprobanteAddenda addenda = new QuasaRo.Cfdv33.ComprobanteAddenda();
                // Each save serializes the current state, so methods called after a save only
                // affect a later save.
                string addendaSerializada = _procter.Serialize(Encoding.UTF8);
                XmlDocument docAddendaSerializada = new XmlDocument();
                docAddendaSerializada.InnerXml = addendaSerializada;
                // The serialized addenda's root element becomes the only child of the invoice
                // Addenda, replacing any addenda the source file had.
                addenda.Any = new XmlElement[] { docAddendaSerializada.DocumentElement };

                QuasaRo.Cfdv33.Comprobante comprobante = QuasaRo.Cfdv33.Comprobante.LoadFromFile(xmlOrigen);
                comprobante.Addenda = addenda;

                comprobante.SaveToFile(xmlDestino, "EMPRESADEMO", 0);
            }
            catch (Exception ex)
            {
                // Rethrows a plain Exception holding only the message returned by
                // `CGlobal.EnvuelveException`; the original exception type and stack are not
                // attached.
                throw new Exception(CGlobal.EnvuelveException(ex).Message);
            }
        }

        public void GuardarCfdiV40(string xmlOrigen, string xmlDestino)
        {
            try
            {
                QuasaRo.Cfdv40.ComprobanteAddenda addenda = new QuasaRo.Cfdv40.ComprobanteAddenda();
                string addendaSerializada = _procter.Serialize(Encoding.UTF8);
                XmlDocument docAddendaSerializada = new XmlDocument();
                docAddendaSerializada.InnerXml = addendaSerializada;
                // Same embedding as the 3.3 path, but built with the Cfdv40 addenda and
                // comprobante types, so the source file must load as a 4.0 invoice.
                addenda.Any = new XmlElement[] { docAddendaSerializada.DocumentElement };

                QuasaRo.Cfdv40.Comprobante comprobante = QuasaRo.Cfdv40.Comprobante.LoadFromFile(xmlOrigen);
                comprobante.Addenda = addenda;

                comprobante.SaveToFile(xmlDestino, "EMPRESADEMO", 0);
            }
            catch (Exception ex)
            {
                throw new Exception(CGlobal.EnvuelveException(ex).Message);
            }
        }
        #endregion
    }
}
