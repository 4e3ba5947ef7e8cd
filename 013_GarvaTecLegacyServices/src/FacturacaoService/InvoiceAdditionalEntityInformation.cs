namespace GarvaTec.LegacyServices.FacturacaoService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.example/facturacao/")]
    public partial class InvoiceAdditionalEntityInformation {
        
        private int pkField;
        
        private int pkInvoiceField;
        
        private byte[] m1SysRowVersionField;
        
        private bool m1SysDeletedField;
        
        private System.DateTime m1SysInsertDateField;
        
        private long m1SysInsertUserField;
        
        private string serviceReturnIdentifierField;
        
        private System.Nullable<System.DateTime> returnDateField;
        
        private string observationsField;
        
        private string authorizationCodeField;
        
        private System.Nullable<int> pkClaimTypeField;
        
        private bool isDependentWithoutNUBField;
        
        public int Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        public int PkInvoice {
            get {
                return this.pkInvoiceField;
            }
            set {
                this.pkInvoiceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] M1SysRowVersion {
            get {
                return this.m1SysRowVersionField;
            }
            set {
                this.m1SysRowVersionField = value;
            }
        }
        
        public bool M1SysDeleted {
            get {
                return this.m1SysDeletedField;
            }
            set {
                this.m1SysDeletedField = value;
            }
        }
        
        public System.DateTime M1SysInsertDate {
            get {
                return this.m1SysInsertDateField;
            }
            set {
                this.m1SysInsertDateField = value;
            }
        }
        
        public long M1SysInsertUser {
            get {
                return this.m1SysInsertUserField;
            }
            set {
                this.m1SysInsertUserField = value;
            }
        }
        
        public string ServiceReturnIdentifier {
            get {
                return this.serviceReturnIdentifierField;
            }
            set {
                this.serviceReturnIdentifierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ReturnDate {
            get {
                return this.returnDateField;
            }
            set {
                this.returnDateField = value;
            }
        }
        
        public string Observations {
            get {
                return this.observationsField;
            }
            set {
                this.observationsField = value;
            }
        }
        
        public string AuthorizationCode {
            get {
                return this.authorizationCodeField;
            }
            set {
                this.authorizationCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkClaimType {
            get {
                return this.pkClaimTypeField;
            }
            set {
                this.pkClaimTypeField = value;
            }
        }
        
        public bool IsDependentWithoutNUB {
            get {
                return this.isDependentWithoutNUBField;
            }
            set {
                this.isDependentWithoutNUBField = value;
            }
        }
    }
}
