namespace RaldeVan {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Consumo", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.StocksService" +
        "")]
    public partial class Consumo : object {
        
        private bool cativoFieldField;
        
        private bool consumoCriaCativacaoFieldField;
        
        private bool consumoDescativaFieldField;
        
        private bool consumoSomaCativacaoFieldField;
        
        private bool criadoRegistoClinicoFieldField;
        
        private System.DateTime dataFieldField;
        
        private System.DateTime dataInicialFieldField;
        
        private bool facturadoFieldField;
        
        private bool ignorarGravacaoFieldField;
        
        private Lote loteFieldField;
        
        private Lote loteInicialFieldField;
        
        private string nomeProdutoFieldField;
        
        private bool novaEmbalagemFieldField;
        
        private System.Guid pkArmazemFieldField;
        
        private System.Guid pkArmazemInicialFieldField;
        
        private System.Nullable<System.Guid> pkCativacaoFieldField;
        
        private System.Guid pkConsumoFieldField;
        
        private System.Nullable<System.Guid> pkDetalheCativacaoFieldField;
        
        private System.Guid pkProdutoFieldField;
        
        private System.Guid pkUtenteFieldField;
        
        private decimal quantidadeFieldField;
        
        private decimal quantidadeInicialFieldField;
        
        private System.Guid tipoMovimentoFieldField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool cativoField {
            get {
                return this.cativoFieldField;
            }
            set {
                this.cativoFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool consumoCriaCativacaoField {
            get {
                return this.consumoCriaCativacaoFieldField;
            }
            set {
                this.consumoCriaCativacaoFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool consumoDescativaField {
            get {
                return this.consumoDescativaFieldField;
            }
            set {
                this.consumoDescativaFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool consumoSomaCativacaoField {
            get {
                return this.consumoSomaCativacaoFieldField;
            }
            set {
                this.consumoSomaCativacaoFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool criadoRegistoClinicoField {
            get {
                return this.criadoRegistoClinicoFieldField;
            }
            set {
                this.criadoRegistoClinicoFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime dataField {
            get {
                return this.dataFieldField;
            }
            set {
                this.dataFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime dataInicialField {
            get {
                return this.dataInicialFieldField;
            }
            set {
                this.dataInicialFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool facturadoField {
            get {
                return this.facturadoFieldField;
            }
            set {
                this.facturadoFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool ignorarGravacaoField {
            get {
                return this.ignorarGravacaoFieldField;
            }
            set {
                this.ignorarGravacaoFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Lote loteField {
            get {
                return this.loteFieldField;
            }
            set {
                this.loteFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Lote loteInicialField {
            get {
                return this.loteInicialFieldField;
            }
            set {
                this.loteInicialFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string nomeProdutoField {
            get {
                return this.nomeProdutoFieldField;
            }
            set {
                this.nomeProdutoFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool novaEmbalagemField {
            get {
                return this.novaEmbalagemFieldField;
            }
            set {
                this.novaEmbalagemFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid pkArmazemField {
            get {
                return this.pkArmazemFieldField;
            }
            set {
                this.pkArmazemFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid pkArmazemInicialField {
            get {
                return this.pkArmazemInicialFieldField;
            }
            set {
                this.pkArmazemInicialFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.Guid> pkCativacaoField {
            get {
                return this.pkCativacaoFieldField;
            }
            set {
                this.pkCativacaoFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid pkConsumoField {
            get {
                return this.pkConsumoFieldField;
            }
            set {
                this.pkConsumoFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.Guid> pkDetalheCativacaoField {
            get {
                return this.pkDetalheCativacaoFieldField;
            }
            set {
                this.pkDetalheCativacaoFieldField = value;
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
        public System.Guid pkUtenteField {
            get {
                return this.pkUtenteFieldField;
            }
            set {
                this.pkUtenteFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal quantidadeField {
            get {
                return this.quantidadeFieldField;
            }
            set {
                this.quantidadeFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal quantidadeInicialField {
            get {
                return this.quantidadeInicialFieldField;
            }
            set {
                this.quantidadeInicialFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid tipoMovimentoField {
            get {
                return this.tipoMovimentoFieldField;
            }
            set {
                this.tipoMovimentoFieldField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Lote", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.StocksServ" +
        "ice")]
    public partial class Lote : object {
        
        private string codigoFieldField;
        
        private System.DateTime dataValidadeFieldField;
        
        private System.Guid pkFieldField;
        
        private System.Guid pkProdutoFieldField;
        
        private decimal quantidadeStockFieldField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string codigoField {
            get
            {
                return this.codigoFieldField;
            }
            set
            {
                this.codigoFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime dataValidadeField {
            get
            {
                return this.dataValidadeFieldField;
            }
            set
            {
                this.dataValidadeFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid pkField {
            get
            {
                return this.pkFieldField;
            }
            set
            {
                this.pkFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid pkProdutoField {
            get
            {
                return this.pkProdutoFieldField;
            }
            set
            {
                this.pkProdutoFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal quantidadeStockField {
            get
            {
                return this.quantidadeStockFieldField;
            }
            set
            {
                this.quantidadeStockFieldField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DefinitionContextInfo", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.StocksServ" +
        "ice")]
    public partial class DefinitionContextInfo1 : object {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ValidaConsumoResultado", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyService" +
        "s.StocksService")]
    public partial class ValidaConsumoResultado : object {
        
        private Consumo consumoInvalidoFieldField;
        
        private ValidaConsumoResultadoEnum resultadoFieldField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Consumo consumoInvalidoField {
            get {
                return this.consumoInvalidoFieldField;
            }
            set {
                this.consumoInvalidoFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public ValidaConsumoResultadoEnum resultadoField {
            get {
                return this.resultadoFieldField;
            }
            set {
                this.resultadoFieldField = value;
            }
        }
    }
}
