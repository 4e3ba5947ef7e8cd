namespace GarvaTec.LegacyServices.UrgencyService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.garvatec.net/urgency/")]
    public partial class BillingResponsibleParty {
        
        private BillingRuleTypes billingRuleTypeField;
        
        private System.Nullable<System.Guid> billingResponsibleIdField;
        
        private System.Nullable<int> billingEntityIdField;
        
        /// <remarks/>
        public BillingRuleTypes BillingRuleType {
            get {
                return this.billingRuleTypeField;
            }
            set {
                this.billingRuleTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> BillingResponsibleId {
            get {
                return this.billingResponsibleIdField;
            }
            set {
                this.billingResponsibleIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> BillingEntityId {
            get {
                return this.billingEntityIdField;
            }
            set {
                this.billingEntityIdField = value;
            }
        }
    }
}
