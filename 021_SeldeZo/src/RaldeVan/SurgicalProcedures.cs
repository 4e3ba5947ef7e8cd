namespace RaldeVan {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PlanoSaude", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.BlocoOp" +
        "eratorioService")]
    public partial class PlanoSaude {
        
        private System.Nullable<int> codigoSistemaSaudeFieldField;
        
        private string descricaoSistemaSaudeFieldField;
        
        private System.Nullable<decimal> factorKFieldField;
        
        private System.Nullable<System.Guid> pkPlanoSaudeFieldField;
        
        private System.Nullable<System.Guid> pkPlanoSaudeUtenteFieldField;
        
        private System.Nullable<System.Guid> pkSistemaSaudeUtenteFieldField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<int> codigoSistemaSaudeField {
            get {
                return this.codigoSistemaSaudeFieldField;
            }
            set {
                this.codigoSistemaSaudeFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string descricaoSistemaSaudeField {
            get {
                return this.descricaoSistemaSaudeFieldField;
            }
            set {
                this.descricaoSistemaSaudeFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<decimal> factorKField {
            get {
                return this.factorKFieldField;
            }
            set {
                this.factorKFieldField = value;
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
        public System.Nullable<System.Guid> pkPlanoSaudeUtenteField {
            get {
                return this.pkPlanoSaudeUtenteFieldField;
            }
            set {
                this.pkPlanoSaudeUtenteFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.Guid> pkSistemaSaudeUtenteField {
            get {
                return this.pkSistemaSaudeUtenteFieldField;
            }
            set {
                this.pkSistemaSaudeUtenteFieldField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DefinitionContextInfo", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.Leg" +
        "acyServices.BlocoOperatorioService")]
    public partial class DefinitionContextInfo {
        
        private System.Nullable<System.Guid> organizationIdGuidFieldField;
        
        private System.Guid pkBillingEntityFieldField;
        
        private System.Guid pkGenericScopeFieldField;
        
        private System.Guid pkOrganicUnitFieldField;
        
        private int pkOrganizationFieldField;
        
        private System.Guid pkPersonFieldField;
        
        private System.Guid pkPlaceFieldField;
        
        private System.Guid pkProductClinicalProcedureFieldField;
        
        private System.Guid pkProfileFieldField;
        
        private System.Guid pkScheduleOwnerFieldField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.Guid> organizationIdGuidField {
            get {
                return this.organizationIdGuidFieldField;
            }
            set {
                this.organizationIdGuidFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid pkBillingEntityField {
            get {
                return this.pkBillingEntityFieldField;
            }
            set {
                this.pkBillingEntityFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid pkGenericScopeField {
            get {
                return this.pkGenericScopeFieldField;
            }
            set {
                this.pkGenericScopeFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid pkOrganicUnitField {
            get {
                return this.pkOrganicUnitFieldField;
            }
            set {
                this.pkOrganicUnitFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int pkOrganizationField {
            get {
                return this.pkOrganizationFieldField;
            }
            set {
                this.pkOrganizationFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid pkPersonField {
            get {
                return this.pkPersonFieldField;
            }
            set {
                this.pkPersonFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid pkPlaceField {
            get {
                return this.pkPlaceFieldField;
            }
            set {
                this.pkPlaceFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid pkProductClinicalProcedureField {
            get {
                return this.pkProductClinicalProcedureFieldField;
            }
            set {
                this.pkProductClinicalProcedureFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid pkProfileField {
            get {
                return this.pkProfileFieldField;
            }
            set {
                this.pkProfileFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid pkScheduleOwnerField {
            get {
                return this.pkScheduleOwnerFieldField;
            }
            set {
                this.pkScheduleOwnerFieldField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EstadoEpisodioCirurgico", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.Leg" +
        "acyServices.BlocoOperatorioService")]
    public partial class EstadoEpisodioCirurgico {
        
        private bool estadoFieldField;
        
        private SurgeryEpisodeStateTypeEnum tipoFieldField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool estadoField {
            get {
                return this.estadoFieldField;
            }
            set {
                this.estadoFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public SurgeryEpisodeStateTypeEnum tipoField {
            get {
                return this.tipoFieldField;
            }
            set {
                this.tipoFieldField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProcedimentoCirurgico", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.Lega" +
        "cyServices.BlocoOperatorioService")]
    public partial class ProcedimentoCirurgico {
        
        private string codigoFieldField;
        
        private System.Nullable<decimal> kFieldField;
        
        private Lateralidade lateralidadeFieldField;
        
        private string nomeFieldField;
        
        private string numeroAutorizacaoFieldField;
        
        private System.Nullable<System.Guid> pkAtoFieldField;
        
        private System.Nullable<System.Guid> pkAtoUtenteFieldField;
        
        private int pkFieldField;
        
        private System.Nullable<int> pk_taxa_majoracaoFieldField;
        
        private System.Nullable<decimal> precoFieldField;
        
        private bool principalFieldField;
        
        private RegraFaturacao regraFaturacaoFieldField;
        
        private System.Nullable<decimal> valorK_atoFieldField;
        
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
        public System.Nullable<decimal> kField {
            get {
                return this.kFieldField;
            }
            set {
                this.kFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Lateralidade lateralidadeField {
            get {
                return this.lateralidadeFieldField;
            }
            set {
                this.lateralidadeFieldField = value;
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
        public string numeroAutorizacaoField {
            get {
                return this.numeroAutorizacaoFieldField;
            }
            set {
                this.numeroAutorizacaoFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.Guid> pkAtoField {
            get {
                return this.pkAtoFieldField;
            }
            set {
                this.pkAtoFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.Guid> pkAtoUtenteField {
            get {
                return this.pkAtoUtenteFieldField;
            }
            set {
                this.pkAtoUtenteFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int pkField {
            get {
                return this.pkFieldField;
            }
            set {
                this.pkFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<int> pk_taxa_majoracaoField {
            get {
                return this.pk_taxa_majoracaoFieldField;
            }
            set {
                this.pk_taxa_majoracaoFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<decimal> precoField {
            get {
                return this.precoFieldField;
            }
            set {
                this.precoFieldField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public RegraFaturacao regraFaturacaoField {
            get {
                return this.regraFaturacaoFieldField;
            }
            set {
                this.regraFaturacaoFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<decimal> valorK_atoField {
            get {
                return this.valorK_atoFieldField;
            }
            set {
                this.valorK_atoFieldField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Lateralidade", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyS" +
        "ervices.BlocoOperatorioService")]
    public partial class Lateralidade {
        
        private string nomeFieldField;
        
        private byte pkFieldField;
        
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
        public byte pkField {
            get {
                return this.pkFieldField;
            }
            set {
                this.pkFieldField = value;
            }
        }
    }
}
