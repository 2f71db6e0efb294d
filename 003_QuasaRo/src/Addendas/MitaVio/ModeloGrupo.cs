using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml;

namespace QuasaRo.Addendas.MitaVio
{
    [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.zalrenor.com.mx/CFD/Addenda/Receptor")]
    [XmlRootAttribute(Namespace="http://www.zalrenor.com.mx/CFD/Addenda/Receptor", IsNullable=false)]
    public class AddendaModelo {
        
        private AddendaModeloRequestForPayment requestForPaymentField;

        private static XmlSerializer serializer;

        public AddendaModelo() {
            this.requestForPayment = new AddendaModeloRequestForPayment();
        }

        public AddendaModeloRequestForPayment requestForPayment {
            get {
                return this.requestForPaymentField;
            }
            set {
                this.requestForPaymentField = value;
            }
        }

        private static XmlSerializer Serializer
        {
            get
            {
                if (serializer == null)
                    serializer = new XmlSerializerFactory().CreateSerializer(typeof(AddendaModelo));
                return serializer;
            }
        }

        public virtual bool SaveToFile(string fileName, System.Text.Encoding encoding, out System.Exception exception)
        {
            exception = null;
            try
            {
                SaveToFile(fileName, encoding);
                return true;
            }
            catch (System.Exception e)
            {
                exception = e;
                return false;
            }
        }

        public virtual bool SaveToFile(string fileName, out System.Exception exception)
        {
            return SaveToFile(fileName, System.Text.Encoding.UTF8, out exception);
        }

        public virtual void SaveToFile(string fileName)
        {
            SaveToFile(fileName, System.Text.Encoding.UTF8);
        }

        public virtual void SaveToFile(string fileName, System.Text.Encoding encoding)
        {
            System.IO.StreamWriter sw = null;
            try
            {
                string xml = Serialize(encoding);
                sw = new System.IO.StreamWriter(fileName, false, encoding);
                sw.WriteLine(xml);
                sw.Close();
            }
            finally
            {
                if (sw != null)
                    sw.Dispose();
            }
        }

        public static bool LoadFromFile(string fileName, System.Text.Encoding encoding, out AddendaModelo obj, out System.Exception exception)
        {
            exception = null;
            obj = null;
            try
            {
                obj = LoadFromFile(fileName, encoding);
                return true;
            }
            catch (System.Exception ex)
            {
                exception = ex;
                return false;
            }
        }

        public static bool LoadFromFile(string fileName, out AddendaModelo obj, out System.Exception exception)
        {
            return LoadFromFile(fileName, System.Text.Encoding.UTF8, out obj, out exception);
        }

        public static bool LoadFromFile(string fileName, out AddendaModelo obj)
        {
            System.Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }

        public static AddendaModelo LoadFromFile(string fileName)
        { 
            return LoadFromFile(fileName, System.Text.Encoding.UTF8);
        }

        public static AddendaModelo LoadFromFile(string fileName, System.Text.Encoding encoding)
        {
            System.IO.FileStream file = null;
            System.IO.StreamReader sr = null;
            try
            {
                file = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                sr = new System.IO.StreamReader(file, encoding);
                string xml = sr.ReadToEnd();
                sr.Close();
                file.Close();
                return Deserialize(xml);
            }
            finally
            {
                if (file != null)
                    file.Dispose();

                if (sr != null)
                    sr.Dispose();
            }
        }

        public virtual string Serialize(System.Text.Encoding encoding)
        {
            System.IO.StreamReader reader = null;
            System.IO.MemoryStream stream = null;
            try
            {
                XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                ns.Add("modelo", "http://www.zalrenor.com.mx/CFD/Addenda/Receptor");
                stream = new System.IO.MemoryStream();
                var settings = new XmlWriterSettings();
                settings.Encoding = encoding;
                XmlWriter xw = XmlWriter.Create(stream, settings);
                Serializer.Serialize(xw, this, ns);
                stream.Seek(0, System.IO.SeekOrigin.Begin);
                reader = new System.IO.StreamReader(stream);
                return reader.ReadToEnd();
            }
            finally
            {
                if (reader != null)
                    reader.Dispose();

                if (stream != null)
                    stream.Dispose();
            }
        }

        public virtual string Serialize()
        {
            return Serialize(System.Text.Encoding.UTF8);
        }

        public static bool Deserialize(string input, out AddendaModelo obj, out System.Exception exception)
        {
            exception = null;
            obj = null;
            try
            {
                obj = Deserialize(input);
                return true;
            }
            catch (System.Exception ex)
            {
                exception = ex;
                return false;
            }
        }

        public static bool Deserialize(string input, out AddendaModelo obj)
        {
            System.Exception exception = null;
            return Deserialize(input, out obj, out exception);
        }

        public static AddendaModelo Deserialize(string input)
        {
            System.IO.StringReader sr = null;
            try
            {
                sr = new System.IO.StringReader(input);
                return ((AddendaModelo)(Serializer.Deserialize(XmlReader.Create(sr))));
            }
            finally
            {
                if (sr != null)
                    sr.Dispose();
            }
        }

        public static AddendaModelo Deserialize(System.IO.Stream s)
        {
            return ((AddendaModelo)(Serializer.Deserialize(s)));
        }
    }

    [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class AddendaModeloRequestForPayment {
        
        private AddendaModeloRequestForPaymentRequestForPaymentIdentification requestForPaymentIdentificationField;
        
        private AddendaModeloRequestForPaymentSpecialInstruction[] specialInstructionField;
        
        private AddendaModeloRequestForPaymentOrderIdentification orderIdentificationField;
        
        private AddendaModeloRequestForPaymentAdditionalInformation additionalInformationField;
        
        private AddendaModeloRequestForPaymentDeliveryNote deliveryNoteField;
        
        private AddendaModeloRequestForPaymentBuyer buyerField;
        
        private AddendaModeloRequestForPaymentSeller sellerField;
        
        private AddendaModeloRequestForPaymentShipTo shipToField;
        
        private AddendaModeloRequestForPaymentInvoiceCreator invoiceCreatorField;
        
        private AddendaModeloRequestForPaymentCustoms[] customsField;
        
        private AddendaModeloRequestForPaymentCurrency[] currencyField;
        
        private AddendaModeloRequestForPaymentPaymentTerms paymentTermsField;
        
        private object shipmentDetailField;
        
        private AddendaModeloRequestForPaymentAllowanceCharge[] allowanceChargeField;
        
        private AddendaModeloRequestForPaymentLineItem[] lineItemField;
        
        private AddendaModeloRequestForPaymentTotalAmount totalAmountField;
        
        private AddendaModeloRequestForPaymentTotalAllowanceCharge[] totalAllowanceChargeField;
        
        private AddendaModeloRequestForPaymentBaseAmount baseAmountField;
        
        private AddendaModeloRequestForPaymentTax[] taxField;
        
        private AddendaModeloRequestForPaymentPayableAmount payableAmountField;
        
        private string typeField;
        
        private string contentVersionField;
        
        private string documentStructureVersionField;

        private AddendaModeloRequestForPaymentDocumentStatus documentStatusField;

        private System.DateTime deliveryDateField;

        private bool deliveryDateFieldSpecified;

        public AddendaModeloRequestForPayment() {
            this.requestForPaymentIdentificationField = new AddendaModeloRequestForPaymentRequestForPaymentIdentification();
            this.specialInstructionField = new AddendaModeloRequestForPaymentSpecialInstruction[1];
            this.orderIdentificationField = new AddendaModeloRequestForPaymentOrderIdentification();
            this.buyerField = new AddendaModeloRequestForPaymentBuyer();
            this.invoiceCreatorField = new AddendaModeloRequestForPaymentInvoiceCreator();
            this.customsField = new AddendaModeloRequestForPaymentCustoms[1];
            this.currencyField = new AddendaModeloRequestForPaymentCurrency[1];
            this.allowanceChargeField = new AddendaModeloRequestForPaymentAllowanceCharge[1];
            this.totalAmountField = new AddendaModeloRequestForPaymentTotalAmount();
            this.totalAllowanceChargeField = new AddendaModeloRequestForPaymentTotalAllowanceCharge[1];
            this.baseAmountField = new AddendaModeloRequestForPaymentBaseAmount();
            this.taxField = new AddendaModeloRequestForPaymentTax[1];
            this.payableAmountField = new AddendaModeloRequestForPaymentPayableAmount();
            this.typeField = "SimpleInvoiceType";
            this.contentVersionField = "1.3.1";
        }

        public AddendaModeloRequestForPaymentRequestForPaymentIdentification requestForPaymentIdentification {
            get {
                return this.requestForPaymentIdentificationField;
            }
            set {
                this.requestForPaymentIdentificationField = value;
            }
        }
        
        [XmlElementAttribute("specialInstruction")]
        public AddendaModeloRequestForPaymentSpecialInstruction[] specialInstruction {
            get {
                return this.specialInstructionField;
            }
            set {
                this.specialInstructionField = value;
            }
        }
        
        public AddendaModeloRequestForPaymentOrderIdentification orderIdentification {
            get {
                return this.orderIdentificationField;
            }
            set {
                this.orderIdentificationField = value;
            }
        }
        
        public AddendaModeloRequestForPaymentAdditionalInformation AdditionalInformation {
            get {
                return this.additionalInformationField;
            }
            set {
                this.additionalInformationField = value;
            }
        }
        
        public AddendaModeloRequestForPaymentDeliveryNote DeliveryNote {
            get {
                return this.deliveryNoteField;
            }
            set {
                this.deliveryNoteField = value;
            }
        }
        
        public AddendaModeloRequestForPaymentBuyer buyer {
            get {
                return this.buyerField;
            }
            set {
                this.buyerField = value;
            }
        }
        
        public AddendaModeloRequestForPaymentSeller seller {
            get {
                return this.sellerField;
            }
            set {
                this.sellerField = value;
            }
        }
        
        public AddendaModeloRequestForPaymentShipTo shipTo {
            get {
                return this.shipToField;
            }
            set {
                this.shipToField = value;
            }
        }
        
        public AddendaModeloRequestForPaymentInvoiceCreator InvoiceCreator {
            get {
                return this.invoiceCreatorField;
            }
            set {
                this.invoiceCreatorField = value;
            }
        }
        
        [XmlElementAttribute("Customs")]
        public AddendaModeloRequestForPaymentCustoms[] Customs {
            get {
                return this.customsField;
            }
            set {
                this.customsField = value;
            }
        }
        
        [XmlElementAttribute("currency")]
        public AddendaModeloRequestForPaymentCurrency[] currency {
            get {
                return this.currencyField;
            }
            set {
                this.currencyField = value;
            }
        }
        
        public AddendaModeloRequestForPaymentPaymentTerms paymentTerms {
            get {
                return this.paymentTermsField;
            }
            set {
                this.paymentTermsField = value;
            }
        }
        
        public object shipmentDetail {
            get {
                return this.shipmentDetailField;
            }
            set {
                this.shipmentDetailField = value;
            }
        }
        
        [XmlElementAttribute("allowanceCharge")]
        public AddendaModeloRequestForPaymentAllowanceCharge[] allowanceCharge {
            get {
                return this.allowanceChargeField;
            }
            set {
                this.allowanceChargeField = value;
            }
        }
        
        [XmlElementAttribute("lineItem")]
        public AddendaModeloRequestForPaymentLineItem[] lineItem {
            get {
                return this.lineItemField;
            }
            set {
                this.lineItemField = value;
            }
        }
        
        public AddendaModeloRequestForPaymentTotalAmount totalAmount {
            get {
                return this.totalAmountField;
            }
            set {
                this.totalAmountField = value;
            }
        }
        
        [XmlElementAttribute("TotalAllowanceCharge")]
        public AddendaModeloRequestForPaymentTotalAllowanceCharge[] TotalAllowanceCharge {
            get {
                return this.totalAllowanceChargeField;
            }
            set {
                this.totalAllowanceChargeField = value;
            }
        }
        
        public AddendaModeloRequestForPaymentBaseAmount baseAmount {
            get {
                return this.baseAmountField;
            }
            set {
                this.baseAmountField = value;
            }
        }
        
        [XmlElementAttribute("tax")]
        public AddendaModeloRequestForPaymentTax[] tax {
            get {
                return this.taxField;
            }
            set {
                this.taxField = value;
            }
        }
        
        public AddendaModeloRequestForPaymentPayableAmount payableAmount {
            get {
                return this.payableAmountField;
            }
            set {
                this.payableAmountField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string contentVersion {
            get {
                return this.contentVersionField;
            }
            set {
                this.contentVersionField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string documentStructureVersion {
            get {
                return this.documentStructureVersionField;
            }
            set {
                this.documentStructureVersionField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public AddendaModeloRequestForPaymentDocumentStatus documentStatus {
            get {
                return this.documentStatusField;
            }
            set {
                this.documentStatusField = value;
            }
        }
        
        [XmlAttributeAttribute(DataType="date")]
        public System.DateTime DeliveryDate {
            get {
                return this.deliveryDateField;
            }
            set {
                this.deliveryDateField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool DeliveryDateSpecified {
            get {
                return this.deliveryDateFieldSpecified;
            }
            set {
                this.deliveryDateFieldSpecified = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class AddendaModeloRequestForPaymentRequestForPaymentIdentification {
        
        private AddendaModeloRequestForPaymentRequestForPaymentIdentificationEntityType entityTypeField;
        
        private string uniqueCreatorIdentificationField;
        
        public AddendaModeloRequestForPaymentRequestForPaymentIdentificationEntityType entityType {
            get {
                return this.entityTypeField;
            }
            set {
                this.entityTypeField = value;
            }
        }
        
        public string uniqueCreatorIdentification {
            get {
                return this.uniqueCreatorIdentificationField;
            }
            set {
                this.uniqueCreatorIdentificationField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class AddendaModeloRequestForPaymentSpecialInstruction {
        
        private string[] textField;
        
        private string[] textField1;
        
        private AddendaModeloRequestForPaymentSpecialInstructionCode codeField;
        
        [XmlElementAttribute("text")]
        public string[] text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
        
        [XmlTextAttribute()]
        public string[] Text {
            get {
                return this.textField1;
            }
            set {
                this.textField1 = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public AddendaModeloRequestForPaymentSpecialInstructionCode code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class AddendaModeloRequestForPaymentOrderIdentification {
        
        private AddendaModeloRequestForPaymentOrderIdentificationReferenceIdentification referenceIdentificationField;
        
        private System.DateTime referenceDateField;

        private bool referenceDateFieldSpecified;

        public AddendaModeloRequestForPaymentOrderIdentificationReferenceIdentification referenceIdentification {
            get {
                return this.referenceIdentificationField;
            }
            set {
                this.referenceIdentificationField = value;
            }
        }
        
        [XmlElementAttribute(DataType="date")]
        public System.DateTime ReferenceDate {
            get {
                return this.referenceDateField;
            }
            set {
                this.referenceDateField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool ReferenceDateSpecified {
            get {
                return this.referenceDateFieldSpecified;
            }
            set {
                this.referenceDateFieldSpecified = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class AddendaModeloRequestForPaymentOrderIdentificationReferenceIdentification {
        
        private AddendaModeloRequestForPaymentOrderIdentificationReferenceIdentificationType typeField;
        
        private string valueField;
        
        [XmlAttributeAttribute()]
        public AddendaModeloRequestForPaymentOrderIdentificationReferenceIdentificationType type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class AddendaModeloRequestForPaymentAdditionalInformation {
        
        private AddendaModeloRequestForPaymentAdditionalInformationReferenceIdentification referenceIdentificationField;
        
        public AddendaModeloRequestForPaymentAdditionalInformationReferenceIdentification referenceIdentification {
            get {
                return this.referenceIdentificationField;
            }
            set {
                this.referenceIdentificationField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class AddendaModeloRequestForPaymentAdditionalInformationReferenceIdentification {
        
        private AddendaModeloRequestForPaymentAdditionalInformationReferenceIdentificationType typeField;
        
        private string valueField;
        
        [XmlAttributeAttribute()]
        public AddendaModeloRequestForPaymentAdditionalInformationReferenceIdentificationType type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
