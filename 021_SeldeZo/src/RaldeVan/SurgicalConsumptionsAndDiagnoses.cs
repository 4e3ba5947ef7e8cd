namespace RaldeVan {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RegraFaturacao", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.BlocoOper" +
        "atorioService")]
    public partial class RegraFaturacao : object {
        
        private string descricaoFieldField;
        
        private string numeroBeneficiarioFieldField;
        
        private System.Nullable<int> pkEntidadeSistemaSaudeFieldField;
        
        private System.Nullable<System.Guid> pkPlanoSaudeFieldField;
        
        private System.Nullable<System.Guid> pkSistemaSaudeFieldField;
        
        private bool utentePagaTudoFieldField;
        
        private System.Nullable<decimal> valorKFieldField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string descricaoField {
            get {
                return this.descricaoFieldField;
            }
            set {
                this.descricaoFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string numeroBeneficiarioField {
            get {
                return this.numeroBeneficiarioFieldField;
            }
            set {
                this.numeroBeneficiarioFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<int> pkEntidadeSistemaSaudeField {
            get {
                return this.pkEntidadeSistemaSaudeFieldField;
            }
            set {
                this.pkEntidadeSistemaSaudeFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.Guid> pkPlanoSaudeField {
            get {
                return this.pkPlanoSaudeFieldField;
            }
            set {
                this.pkPlanoSaudeFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.Guid> pkSistemaSaudeField {
            get {
                return this.pkSistemaSaudeFieldField;
            }
            set {
                this.pkSistemaSaudeFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool utentePagaTudoField {
            get {
                return this.utentePagaTudoFieldField;
            }
            set {
                this.utentePagaTudoFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<decimal> valorKField {
            get {
                return this.valorKFieldField;
            }
            set {
                this.valorKFieldField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ConsumoCirurgico", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyService" +
        "s.BlocoOperatorioService")]
    public partial class ConsumoCirurgico : object {
        
        private string nomeFieldField;
        
        private System.Nullable<System.Guid> pkArmazemFieldField;
        
        private System.Nullable<System.Guid> pkFieldField;
        
        private System.Nullable<System.Guid> pkLoteFieldField;
        
        private System.Guid pkProdutoFieldField;
        
        private System.Nullable<double> quantidadeFieldField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string nomeField {
            get {
                return this.nomeFieldField;
            }
            set {
                this.nomeFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.Guid> pkArmazemField {
            get {
                return this.pkArmazemFieldField;
            }
            set {
                this.pkArmazemFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.Guid> pkField {
            get {
                return this.pkFieldField;
            }
            set {
                this.pkFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.Guid> pkLoteField {
            get {
                return this.pkLoteFieldField;
            }
            set {
                this.pkLoteFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid pkProdutoField {
            get {
                return this.pkProdutoFieldField;
            }
            set {
                this.pkProdutoFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<double> quantidadeField {
            get {
                return this.quantidadeFieldField;
            }
            set {
                this.quantidadeFieldField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DiagnosticoCirurgico", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServi" +
        "ces.BlocoOperatorioService")]
    public partial class DiagnosticoCirurgico : object {
        
        private string codigoFieldField;
        
        private string nomeFieldField;
        
        private System.Nullable<int> pkFieldField;
        
        private System.Guid pkPatologiaFieldField;
        
        private int pkPatologiaUtenteFieldField;
        
        private bool principalFieldField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string codigoField {
            get {
                return this.codigoFieldField;
            }
            set {
                this.codigoFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string nomeField {
            get {
                return this.nomeFieldField;
            }
            set {
                this.nomeFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<int> pkField {
            get {
                return this.pkFieldField;
            }
            set {
                this.pkFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid pkPatologiaField {
            get {
                return this.pkPatologiaFieldField;
            }
            set {
                this.pkPatologiaFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int pkPatologiaUtenteField {
            get {
                return this.pkPatologiaUtenteFieldField;
            }
            set {
                this.pkPatologiaUtenteFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool principalField {
            get {
                return this.principalFieldField;
            }
            set {
                this.principalFieldField = value;
            }
        }
    }
}
