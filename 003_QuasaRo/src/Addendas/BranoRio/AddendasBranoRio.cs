namespace QuasaRo.Addendas.BranoRio
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AddendaSyMRequestForPaymentLineItemTradeItemTaxInformation
    {
        private AddendaSyMRequestForPaymentLineItemTradeItemTaxInformationTaxTypeDescription taxTypeDescriptionField;
        private string referenceNumberField;
        private AddendaSyMRequestForPaymentLineItemTradeItemTaxInformationTradeItemTaxAmount tradeItemTaxAmountField;
        private AddendaSyMRequestForPaymentLineItemTradeItemTaxInformationTaxCategory taxCategoryField;
        private bool taxCategoryFieldSpecified;

        /// <remarks/>
        public AddendaSyMRequestForPaymentLineItemTradeItemTaxInformationTaxTypeDescription taxTypeDescription
        {
            get
            {
                return this.taxTypeDescriptionField;
            }
            set
            {
                this.taxTypeDescriptionField = value;
            }
        }

        /// <remarks/>
        public string referenceNumber
        {
            get
            {
                return this.referenceNumberField;
            }
            set
            {
                this.referenceNumberField = value;
            }
        }

        /// <remarks/>
        public AddendaSyMRequestForPaymentLineItemTradeItemTaxInformationTradeItemTaxAmount tradeItemTaxAmount
        {
            get
            {
                return this.tradeItemTaxAmountField;
            }
            set
            {
                this.tradeItemTaxAmountField = value;
            }
        }

        /// <remarks/>
        public AddendaSyMRequestForPaymentLineItemTradeItemTaxInformationTaxCategory taxCategory
        {
            get
            {
                return this.taxCategoryField;
            }
            set
            {
                this.taxCategoryField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool taxCategorySpecified
        {
            get
            {
                return this.taxCategoryFieldSpecified;
            }
            set
            {
                this.taxCategoryFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AddendaSyMRequestForPaymentLineItemTradeItemTaxInformationTradeItemTaxAmount
    {
        private decimal taxPercentageField;
        private decimal taxAmountField;

        /// <remarks/>
        public decimal taxPercentage
        {
            get
            {
                return this.taxPercentageField;
            }
            set
            {
                this.taxPercentageField = value;
            }
        }

        /// <remarks/>
        public decimal taxAmount
        {
            get
            {
                return this.taxAmountField;
            }
            set
            {
                this.taxAmountField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AddendaSyMRequestForPaymentLineItemTotalLineAmount
    {
        private AddendaSyMRequestForPaymentLineItemTotalLineAmountGrossAmount grossAmountField;
        private AddendaSyMRequestForPaymentLineItemTotalLineAmountNetAmount netAmountField;

        /// <remarks/>
        public AddendaSyMRequestForPaymentLineItemTotalLineAmountGrossAmount grossAmount
        {
            get
            {
                return this.grossAmountField;
            }
            set
            {
                this.grossAmountField = value;
            }
        }

        /// <remarks/>
        public AddendaSyMRequestForPaymentLineItemTotalLineAmountNetAmount netAmount
        {
            get
            {
                return this.netAmountField;
            }
            set
            {
                this.netAmountField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AddendaSyMRequestForPaymentLineItemTotalLineAmountGrossAmount
    {
        private decimal amountField;

        /// <remarks/>
        public decimal Amount
        {
            get
            {
                return this.amountField;
            }
            set
            {
                this.amountField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AddendaSyMRequestForPaymentLineItemTotalLineAmountNetAmount
    {
        private decimal amountField;

        /// <remarks/>
        public decimal Amount
        {
            get
            {
                return this.amountField;
            }
            set
            {
                this.amountField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AddendaSyMRequestForPaymentTotalAmount
    {
        private decimal amountField;

        /// <remarks/>
        public decimal Amount
        {
            get
            {
                return this.amountField;
            }
            set
            {
                this.amountField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AddendaSyMRequestForPaymentTotalAllowanceCharge
    {
        private AddendaSyMRequestForPaymentTotalAllowanceChargeSpecialServicesType specialServicesTypeField;

        private bool specialServicesTypeFieldSpecified;

        private decimal amountField;

        private bool amountFieldSpecified;

        private AddendaSyMRequestForPaymentTotalAllowanceChargeAllowanceOrChargeType allowanceOrChargeTypeField;

        /// <remarks/>
        public AddendaSyMRequestForPaymentTotalAllowanceChargeSpecialServicesType specialServicesType
        {
            get
            {
                return this.specialServicesTypeField;
            }
            set
            {
                this.specialServicesTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool specialServicesTypeSpecified
        {
            get
            {
                return this.specialServicesTypeFieldSpecified;
            }
            set
            {
                this.specialServicesTypeFieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal Amount
        {
            get
            {
                return this.amountField;
            }
            set
            {
                this.amountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AmountSpecified
        {
            get
            {
                return this.amountFieldSpecified;
            }
            set
            {
                this.amountFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public AddendaSyMRequestForPaymentTotalAllowanceChargeAllowanceOrChargeType allowanceOrChargeType
        {
            get
            {
                return this.allowanceOrChargeTypeField;
            }
            set
            {
                this.allowanceOrChargeTypeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AddendaSyMRequestForPaymentBaseAmount
    {
        private decimal amountField;

        /// <remarks/>
        public decimal Amount
        {
            get
            {
                return this.amountField;
            }
            set
            {
                this.amountField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AddendaSyMRequestForPaymentTax
    {
        private decimal taxPercentageField;

        private bool taxPercentageFieldSpecified;

        private decimal taxAmountField;

        private bool taxAmountFieldSpecified;

        private AddendaSyMRequestForPaymentTaxTaxCategory taxCategoryField;

        private bool taxCategoryFieldSpecified;

        private AddendaSyMRequestForPaymentTaxType typeField;

        private bool typeFieldSpecified;

        /// <remarks/>
        public decimal taxPercentage
        {
            get
            {
                return this.taxPercentageField;
            }
            set
            {
                this.taxPercentageField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool taxPercentageSpecified
        {
            get
            {
                return this.taxPercentageFieldSpecified;
            }
            set
            {
                this.taxPercentageFieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal taxAmount
        {
            get
            {
                return this.taxAmountField;
            }
            set
            {
                this.taxAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool taxAmountSpecified
        {
            get
            {
                return this.taxAmountFieldSpecified;
            }
            set
            {
                this.taxAmountFieldSpecified = value;
            }
        }

        /// <remarks/>
        public AddendaSyMRequestForPaymentTaxTaxCategory taxCategory
        {
            get
            {
                return this.taxCategoryField;
            }
            set
            {
                this.taxCategoryField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool taxCategorySpecified
        {
            get
            {
                return this.taxCategoryFieldSpecified;
            }
            set
            {
                this.taxCategoryFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public AddendaSyMRequestForPaymentTaxType type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool typeSpecified
        {
            get
            {
                return this.typeFieldSpecified;
            }
            set
            {
                this.typeFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AddendaSyMRequestForPaymentPayableAmount
    {
        private decimal amountField;

        /// <remarks/>
        public decimal Amount
        {
            get
            {
                return this.amountField;
            }
            set
            {
                this.amountField = value;
            }
        }
    }
}
