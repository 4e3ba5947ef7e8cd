namespace GarvaTec.LegacyServices.ProcessoClinicoService
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinico/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    public class Tarefa {
        
        private TipoTarefa tipoTarefaField;
        
        private System.Guid pkTipoTarefaField;
        
        private string observacoesField;
        
        private bool? referenciadoSNSField;
        
        private System.Guid pkUtilizadorOrigemField;
        
        private System.Guid pkUtilizadorDestinoField;
        
        private System.Guid pkPessoaDestinoField;
        
        private System.Guid pkLocalUtilizadorDestinoField;
        
        private long npUtenteField;
        
        private string nomeUtenteField;
        
        private System.Guid infoComplementarField;

        private System.Guid pkOrganizacaoField;

        private System.Guid pkInstalacaoField;

        private string utilizadorInsField;

        private System.Guid? pkUnidadeOrganicaField;

        private System.Guid? pkEspecialidadeField;
        
        public TipoTarefa TipoTarefa {
            get {
                return this.tipoTarefaField;
            }
            set {
                this.tipoTarefaField = value;
            }
        }
        
        public System.Guid PkTipoTarefa {
            get {
                return this.pkTipoTarefaField;
            }
            set {
                this.pkTipoTarefaField = value;
            }
        }
        
        public string Observacoes {
            get {
                return this.observacoesField;
            }
            set {
                this.observacoesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public bool? ReferenciadoSNS {
            get {
                return this.referenciadoSNSField;
            }
            set {
                this.referenciadoSNSField = value;
            }
        }
        
        public System.Guid PkUtilizadorOrigem {
            get {
                return this.pkUtilizadorOrigemField;
            }
            set {
                this.pkUtilizadorOrigemField = value;
            }
        }
        
        public System.Guid PkUtilizadorDestino {
            get {
                return this.pkUtilizadorDestinoField;
            }
            set {
                this.pkUtilizadorDestinoField = value;
            }
        }
        
        public System.Guid PkPessoaDestino {
            get {
                return this.pkPessoaDestinoField;
            }
            set {
                this.pkPessoaDestinoField = value;
            }
        }
        
        public System.Guid PkLocalUtilizadorDestino {
            get {
                return this.pkLocalUtilizadorDestinoField;
            }
            set {
                this.pkLocalUtilizadorDestinoField = value;
            }
        }
        
        public long NpUtente {
            get {
                return this.npUtenteField;
            }
            set {
                this.npUtenteField = value;
            }
        }
        
        public string NomeUtente {
            get {
                return this.nomeUtenteField;
            }
            set {
                this.nomeUtenteField = value;
            }
        }
        
        public System.Guid InfoComplementar {
            get {
                return this.infoComplementarField;
            }
            set {
                this.infoComplementarField = value;
            }
        }

        public System.Guid PkOrganizacao {
            get {
                return this.pkOrganizacaoField;
            }
            set {
                this.pkOrganizacaoField = value;
            }
        }

        public System.Guid PkInstalacao {
            get {
                return this.pkInstalacaoField;
            }
            set {
                this.pkInstalacaoField = value;
            }
        }

        public string UtilizadorIns {
            get {
                return this.utilizadorInsField;
            }
            set {
                this.utilizadorInsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Guid? PkUnidadeOrganica {
            get {
                return this.pkUnidadeOrganicaField;
            }
            set {
                this.pkUnidadeOrganicaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Guid? PkEspecialidade {
            get {
                return this.pkEspecialidadeField;
            }
            set {
                this.pkEspecialidadeField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinico/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    public class ActualizarAntecedentesResult {
        
        private int modifiedRecordsCountField;
        
        private ObjectSetSignatureDefinition signatureDefinitionField;
        
        private DSAntecedentes antecedentesField;
        
        public int ModifiedRecordsCount {
            get {
                return this.modifiedRecordsCountField;
            }
            set {
                this.modifiedRecordsCountField = value;
            }
        }
        
        public ObjectSetSignatureDefinition SignatureDefinition {
            get {
                return this.signatureDefinitionField;
            }
            set {
                this.signatureDefinitionField = value;
            }
        }
        
        public DSAntecedentes Antecedentes {
            get {
                return this.antecedentesField;
            }
            set {
                this.antecedentesField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinico/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    public class ObjectSetSignatureDefinition {
        
        private long signatureIdField;

        private string serializedDataContentField;

        public long SignatureId {
            get {
                return this.signatureIdField;
            }
            set {
                this.signatureIdField = value;
            }
        }

        public string SerializedDataContent {
            get {
                return this.serializedDataContentField;
            }
            set {
                this.serializedDataContentField = value;
            }
        }
    }
}
