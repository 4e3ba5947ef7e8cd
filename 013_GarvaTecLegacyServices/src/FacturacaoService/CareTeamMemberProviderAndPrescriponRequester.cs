namespace GarvaTec.LegacyServices.FacturacaoService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.example/facturacao/")]
    public partial class CareTeamMemberProviderAndPrescriponRequester {
        
        private System.Nullable<int> idField;
        
        private CareTeamMember careTeamMemberProviderField;
        
        private CareTeamMember prescriponRequesterField;
        
        private long authorField;
        
        private EntityState stateField;
        
        private System.Guid pkInvoiceDetailField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public CareTeamMember CareTeamMemberProvider {
            get {
                return this.careTeamMemberProviderField;
            }
            set {
                this.careTeamMemberProviderField = value;
            }
        }
        
        public CareTeamMember PrescriponRequester {
            get {
                return this.prescriponRequesterField;
            }
            set {
                this.prescriponRequesterField = value;
            }
        }
        
        public long Author {
            get {
                return this.authorField;
            }
            set {
                this.authorField = value;
            }
        }
        
        public EntityState State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        public System.Guid PkInvoiceDetail {
            get {
                return this.pkInvoiceDetailField;
            }
            set {
                this.pkInvoiceDetailField = value;
            }
        }
    }
}
