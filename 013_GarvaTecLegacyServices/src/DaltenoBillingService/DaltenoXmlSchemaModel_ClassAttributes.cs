namespace GarvaTec.LegacyServices.DaltenoBillingService
{
  using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/DaltenoBillingService/")]
    public class DaltenoClaimItemOutput {
        
        private string claimServiceCodeField;
        
        private int quantityRequestedField;

        private int quantityAllowedField;
        
        private decimal totalItemPriceField;
        
        private decimal entityAmountField;
        
        private decimal patientAmountField;
        
        private string itemDescriptionField;
        
        private BillingProcessPossibleActions billingProcessPossibleActionField;
        
        private PatientAmountDetails patientAmountDetailsField;
        
        private DisallowAmountDetails disallowAmountDetailsField;
        
        public string ClaimServiceCode {
            get {
                return this.claimServiceCodeField;
            }
            set {
                this.claimServiceCodeField = value;
            }
        }
        
        public int QuantityRequested {
            get {
                return this.quantityRequestedField;
            }
            set {
                this.quantityRequestedField = value;
            }
        }
        public int QuantityAllowed {
            get {
                return this.quantityAllowedField;
            }
            set {
                this.quantityAllowedField = value;
            }
        }
        public decimal TotalItemPrice {
            get {
                return this.totalItemPriceField;
            }
            set {
                this.totalItemPriceField = value;
            }
        }
        
        public decimal EntityAmount {
            get {
                return this.entityAmountField;
            }
            set {
                this.entityAmountField = value;
            }
        }
        
        public decimal PatientAmount {
            get {
                return this.patientAmountField;
            }
            set {
                this.patientAmountField = value;
            }
        }
        
        public string ItemDescription {
            get {
                return this.itemDescriptionField;
            }
            set {
                this.itemDescriptionField = value;
            }
        }
        public BillingProcessPossibleActions BillingProcessPossibleAction {
            get {
                return this.billingProcessPossibleActionField;
            }
            set {
                this.billingProcessPossibleActionField = value;
            }
        }
        
        public PatientAmountDetails PatientAmountDetails {
            get {
                return this.patientAmountDetailsField;
            }
            set {
                this.patientAmountDetailsField = value;
            }
        }
        public DisallowAmountDetails DisallowAmountDetails {
            get {
                return this.disallowAmountDetailsField;
            }
            set {
                this.disallowAmountDetailsField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/DaltenoBillingService/")]
    public class PatientAmountDetails {
        
        private decimal copaymentField;
        
        private decimal deductibleAmountField;
        
        private decimal coinsuranceAmountField;
        
        public decimal Copayment {
            get {
                return this.copaymentField;
            }
            set {
                this.copaymentField = value;
            }
        }
        
        public decimal DeductibleAmount {
            get {
                return this.deductibleAmountField;
            }
            set {
                this.deductibleAmountField = value;
            }
        }
        
        public decimal CoinsuranceAmount {
            get {
                return this.coinsuranceAmountField;
            }
            set {
                this.coinsuranceAmountField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/DaltenoBillingService/")]
    public class DisallowAmountDetails {
        
        private decimal disallowedAmountField;
        
        private string explanationField;
        
        private string descriptionField;
        
        private OtherDisallowedAmountResponsibilities otherDisallowedAmountResponsibilityField;
        
        private decimal otherDisallowedAmountField;
        
        private decimal conditionalAmountField;

        private decimal patientRefusedAmountField;

        private decimal entityRefusedAmountField;

        public decimal DisallowedAmount {
            get {
                return this.disallowedAmountField;
            }
            set {
                this.disallowedAmountField = value;
            }
        }
        
        public string Explanation {
            get {
                return this.explanationField;
            }
            set {
                this.explanationField = value;
            }
        }
        
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public OtherDisallowedAmountResponsibilities OtherDisallowedAmountResponsibility {
            get {
                return this.otherDisallowedAmountResponsibilityField;
            }
            set {
                this.otherDisallowedAmountResponsibilityField = value;
            }
        }
        
        public decimal OtherDisallowedAmount {
            get {
                return this.otherDisallowedAmountField;
            }
            set {
                this.otherDisallowedAmountField = value;
            }
        }
        public decimal ConditionalAmount {
            get {
                return this.conditionalAmountField;
            }
            set {
                this.conditionalAmountField = value;
            }
        }

        public decimal PatientRefusedAmount {
            get {
                return this.patientRefusedAmountField;
            }
            set {
                this.patientRefusedAmountField = value;
            }
        }

        public decimal EntityRefusedAmount {
            get {
                return this.entityRefusedAmountField;
            }
            set {
                this.entityRefusedAmountField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/DaltenoBillingService/")]
    public class TeleconsultationClinicalProcedureBaseData {
        
        private string clinicalProcedureCodeField;
        
        private decimal quantityField;
        
        public string ClinicalProcedureCode {
            get {
                return this.clinicalProcedureCodeField;
            }
            set {
                this.clinicalProcedureCodeField = value;
            }
        }
        public decimal Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
    }
}
