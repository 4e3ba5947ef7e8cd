namespace GarvaTec.LegacyServices.FacturacaoService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/facturacao/")]
    public class ClinicalEpisode {
        
        private System.Guid pkField;
        
        private byte[] m1SysRowVersionField;
        
        private bool m1SysDeletedField;
        
        private int pkPatientField;
        
        private System.DateTime m1SysInsertDateField;
        
        private System.Nullable<long> m1SysInsertUserField;
        
        private System.DateTime startDateField;
        
        private System.Nullable<System.DateTime> endDateField;
        
        private ClinicalEpisodeTypes pkClinicalEpisodeTypeField;
        
        private int pkOrganizationField;
        
        private System.Nullable<decimal> episodeIdentifierField;
        
        private System.Nullable<System.Guid> pkParentField;
        
        private short m1SysRecordStateField;
        
        private System.Nullable<short> pkEpisodeStateField;
        
        private CLI_CONTACTOS_UTENTES[] cLI_CONTACTOS_UTENTESField;
        
        private ClinicalEpisodeBilling clinicalEpisodeBillingField;
        
        private ORG_ORGANIZACOES_M1SYSCLKEY oRG_ORGANIZACOES_M1SYSCLKEYField;
        
        public System.Guid Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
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
        
        public int PkPatient {
            get {
                return this.pkPatientField;
            }
            set {
                this.pkPatientField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> M1SysInsertUser {
            get {
                return this.m1SysInsertUserField;
            }
            set {
                this.m1SysInsertUserField = value;
            }
        }
        
        public System.DateTime StartDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> EndDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
            }
        }
        
        public ClinicalEpisodeTypes PkClinicalEpisodeType {
            get {
                return this.pkClinicalEpisodeTypeField;
            }
            set {
                this.pkClinicalEpisodeTypeField = value;
            }
        }
        
        public int PkOrganization {
            get {
                return this.pkOrganizationField;
            }
            set {
                this.pkOrganizationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> EpisodeIdentifier {
            get {
                return this.episodeIdentifierField;
            }
            set {
                this.episodeIdentifierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkParent {
            get {
                return this.pkParentField;
            }
            set {
                this.pkParentField = value;
            }
        }
        
        public short M1SysRecordState {
            get {
                return this.m1SysRecordStateField;
            }
            set {
                this.m1SysRecordStateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> PkEpisodeState {
            get {
                return this.pkEpisodeStateField;
            }
            set {
                this.pkEpisodeStateField = value;
            }
        }
        
        public CLI_CONTACTOS_UTENTES[] CLI_CONTACTOS_UTENTES {
            get {
                return this.cLI_CONTACTOS_UTENTESField;
            }
            set {
                this.cLI_CONTACTOS_UTENTESField = value;
            }
        }
        
        public ClinicalEpisodeBilling ClinicalEpisodeBilling {
            get {
                return this.clinicalEpisodeBillingField;
            }
            set {
                this.clinicalEpisodeBillingField = value;
            }
        }
        
        public ORG_ORGANIZACOES_M1SYSCLKEY ORG_ORGANIZACOES_M1SYSCLKEY {
            get {
                return this.oRG_ORGANIZACOES_M1SYSCLKEYField;
            }
            set {
                this.oRG_ORGANIZACOES_M1SYSCLKEYField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/facturacao/")]
    public class ClinicalEpisodeBilling {
        
        private System.Guid pkClinicalEpisodeField;
        
        private System.Nullable<System.Guid> pkPatientHealthPlanField;
        
        private System.Nullable<System.Guid> pkPatientEntityField;
        
        private bool m1SysDeletedField;
        
        private System.Nullable<decimal> copaymentField;
        
        private System.Nullable<decimal> deductibleField;
        
        private System.Nullable<decimal> billingEntityMaximumValueField;
        
        private System.Nullable<double> billingEntityPercentageField;
        
        private System.Nullable<decimal> kValueField;
        
        private System.Nullable<int> pkEntityField;
        
        private bool isPatientFullPayerField;
        
        private System.Nullable<double> deductiblePercentageField;
        
        private System.Nullable<decimal> deductibleMaximumValueField;
        
        private System.Nullable<decimal> deductibleMinimumValueField;

        private bool allowEditField;
        
        private EntityState stateField;
        
        private bool clinicalEpisodeStateField;
        
        private string descriptionField;
        
        private string billingRuleField;
        
        private ClinicalEpisodeTypes pkClinicalEpisodeTypeField;
        
        private ViewCLI_SISTEMAS_SAUDE_UTENTES viewCLI_SISTEMAS_SAUDE_UTENTESField;
        
        private ViewCLI_PLANOS_SAUDE_UTENTES viewCLI_PLANOS_SAUDE_UTENTESField;
        
        private ClinicalEpisode clinicalEpisodeField;
        
        private string claimNumberField;
        
        public System.Guid PkClinicalEpisode {
            get {
                return this.pkClinicalEpisodeField;
            }
            set {
                this.pkClinicalEpisodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkPatientHealthPlan {
            get {
                return this.pkPatientHealthPlanField;
            }
            set {
                this.pkPatientHealthPlanField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkPatientEntity {
            get {
                return this.pkPatientEntityField;
            }
            set {
                this.pkPatientEntityField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Copayment {
            get {
                return this.copaymentField;
            }
            set {
                this.copaymentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Deductible {
            get {
                return this.deductibleField;
            }
            set {
                this.deductibleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> BillingEntityMaximumValue {
            get {
                return this.billingEntityMaximumValueField;
            }
            set {
                this.billingEntityMaximumValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> BillingEntityPercentage {
            get {
                return this.billingEntityPercentageField;
            }
            set {
                this.billingEntityPercentageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> KValue {
            get {
                return this.kValueField;
            }
            set {
                this.kValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkEntity {
            get {
                return this.pkEntityField;
            }
            set {
                this.pkEntityField = value;
            }
        }
        
        public bool IsPatientFullPayer {
            get {
                return this.isPatientFullPayerField;
            }
            set {
                this.isPatientFullPayerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> DeductiblePercentage {
            get {
                return this.deductiblePercentageField;
            }
            set {
                this.deductiblePercentageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> DeductibleMaximumValue {
            get {
                return this.deductibleMaximumValueField;
            }
            set {
                this.deductibleMaximumValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> DeductibleMinimumValue {
            get {
                return this.deductibleMinimumValueField;
            }
            set {
                this.deductibleMinimumValueField = value;
            }
        }

        public bool AllowEdit {
            get {
                return this.allowEditField;
            }
            set {
                this.allowEditField = value;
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
        
        public bool ClinicalEpisodeState {
            get {
                return this.clinicalEpisodeStateField;
            }
            set {
                this.clinicalEpisodeStateField = value;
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
        
        public string BillingRule {
            get {
                return this.billingRuleField;
            }
            set {
                this.billingRuleField = value;
            }
        }
        
        public ClinicalEpisodeTypes pkClinicalEpisodeType {
            get {
                return this.pkClinicalEpisodeTypeField;
            }
            set {
                this.pkClinicalEpisodeTypeField = value;
            }
        }
        
        public ViewCLI_SISTEMAS_SAUDE_UTENTES ViewCLI_SISTEMAS_SAUDE_UTENTES {
            get {
                return this.viewCLI_SISTEMAS_SAUDE_UTENTESField;
            }
            set {
                this.viewCLI_SISTEMAS_SAUDE_UTENTESField = value;
            }
        }
        
        public ViewCLI_PLANOS_SAUDE_UTENTES ViewCLI_PLANOS_SAUDE_UTENTES {
            get {
                return this.viewCLI_PLANOS_SAUDE_UTENTESField;
            }
            set {
                this.viewCLI_PLANOS_SAUDE_UTENTESField = value;
            }
        }
        
        public ClinicalEpisode ClinicalEpisode {
            get {
                return this.clinicalEpisodeField;
            }
            set {
                this.clinicalEpisodeField = value;
            }
        }
        
        public string ClaimNumber {
            get {
                return this.claimNumberField;
            }
            set {
                this.claimNumberField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/facturacao/")]
    public class ViewCLI_SISTEMAS_SAUDE_UTENTES {
        
        private System.Guid pkField;
        
        private System.Guid pk_utenteField;
        
        private string num_beneficiarioField;
        
        private int pk_sistema_saudeField;
        
        private System.Nullable<System.DateTime> data_validadeField;
        
        private System.Nullable<bool> entidade_preferencialField;
        
        private string num_clienteField;
        
        private System.Nullable<System.Guid> pk_tipo_documento_entidadeField;
        
        private string observacoesField;
        
        private string num_documentoField;
        
        private string codigo_entidade_migranteField;
        
        private string descricao_entidade_migranteField;
        
        private System.Nullable<int> pk_pais_entidade_migranteField;
        
        private System.Nullable<System.Guid> pk_produto_contratoField;
        
        private System.Nullable<System.DateTime> data_inicioField;
        
        private System.Nullable<System.DateTime> data_ultima_actualizacao_RNUField;
        
        private bool sys_deletedField;
        
        private ViewCT_SISTEMAS_SAUDE viewCT_SISTEMAS_SAUDEField;
        
        public System.Guid Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        public System.Guid Pk_utente {
            get {
                return this.pk_utenteField;
            }
            set {
                this.pk_utenteField = value;
            }
        }
        
        public string Num_beneficiario {
            get {
                return this.num_beneficiarioField;
            }
            set {
                this.num_beneficiarioField = value;
            }
        }
        
        public int Pk_sistema_saude {
            get {
                return this.pk_sistema_saudeField;
            }
            set {
                this.pk_sistema_saudeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Data_validade {
            get {
                return this.data_validadeField;
            }
            set {
                this.data_validadeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Entidade_preferencial {
            get {
                return this.entidade_preferencialField;
            }
            set {
                this.entidade_preferencialField = value;
            }
        }
        
        public string Num_cliente {
            get {
                return this.num_clienteField;
            }
            set {
                this.num_clienteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_tipo_documento_entidade {
            get {
                return this.pk_tipo_documento_entidadeField;
            }
            set {
                this.pk_tipo_documento_entidadeField = value;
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
        
        public string Num_documento {
            get {
                return this.num_documentoField;
            }
            set {
                this.num_documentoField = value;
            }
        }
        
        public string Codigo_entidade_migrante {
            get {
                return this.codigo_entidade_migranteField;
            }
            set {
                this.codigo_entidade_migranteField = value;
            }
        }
        
        public string Descricao_entidade_migrante {
            get {
                return this.descricao_entidade_migranteField;
            }
            set {
                this.descricao_entidade_migranteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Pk_pais_entidade_migrante {
            get {
                return this.pk_pais_entidade_migranteField;
            }
            set {
                this.pk_pais_entidade_migranteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_produto_contrato {
            get {
                return this.pk_produto_contratoField;
            }
            set {
                this.pk_produto_contratoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Data_inicio {
            get {
                return this.data_inicioField;
            }
            set {
                this.data_inicioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Data_ultima_actualizacao_RNU {
            get {
                return this.data_ultima_actualizacao_RNUField;
            }
            set {
                this.data_ultima_actualizacao_RNUField = value;
            }
        }
        
        public bool Sys_deleted {
            get {
                return this.sys_deletedField;
            }
            set {
                this.sys_deletedField = value;
            }
        }
        
        public ViewCT_SISTEMAS_SAUDE ViewCT_SISTEMAS_SAUDE {
            get {
                return this.viewCT_SISTEMAS_SAUDEField;
            }
            set {
                this.viewCT_SISTEMAS_SAUDEField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/facturacao/")]
    public class ViewCT_SISTEMAS_SAUDE {
        
        private int codigoField;
        
        private string descricaoField;
        
        private System.Nullable<decimal> kField;
        
        private string num_contribuinteField;
        
        private string moradaField;
        
        private string telefoneField;
        
        private string emailField;
        
        private string nome_contactoField;
        
        private short tipo_receitaField;
        
        private string conta_contabilidadeField;
        
        private string codigo_contabilidadeField;
        
        private System.Nullable<byte> tipo_facturaField;
        
        private System.Nullable<bool> factura_mensalField;
        
        private string faxField;
        
        private System.Nullable<bool> aplicar_copagamento_antes_percentagem_utenteField;
        
        private System.Nullable<bool> sistema_oficialField;
        
        private string formato_decomposicao_num_beneficiarioField;
        
        private string codigo_sistema_externoField;
        
        private System.Nullable<int> condicoes_pagamentoField;
        
        private System.Nullable<bool> sistema_snsField;
        
        private System.Nullable<bool> imprime_SField;
        
        private System.Nullable<bool> sistema_oficial_PEMField;
        
        private string codigo_envio_PEMField;
        
        private System.Nullable<bool> num_beneficiario_obrigatorioField;
        
        private System.Nullable<bool> sistema_migrantesField;
        
        private System.Nullable<bool> numero_nacional_obrigatorioField;
        
        private string nome_para_facturacaoField;
        
        private System.Nullable<bool> activoField;
        
        private System.Nullable<int> pk_paisField;
        
        private System.Nullable<bool> num_documento_obrigatorioField;
        
        private System.Nullable<bool> tipo_documento_obrigatorioField;
        
        private System.Nullable<bool> codigo_entidade_migrante_obrigatorioField;
        
        private System.Nullable<bool> descricao_entidade_migrante_obrigatoriaField;
        
        private System.Nullable<bool> data_validade_migrante_obrigatoriaField;
        
        private System.Nullable<bool> pais_entidade_migrante_obrigatorioField;
        
        private System.Nullable<bool> integrado_sistema_externoField;
        
        private System.Nullable<bool> convencao_SNSField;
        
        private System.Nullable<bool> visivel_portal_agendamentoField;
        
        private System.Nullable<long> codigo_portal_agendamentoField;
        
        private string nome_portal_agendamentoField;
        
        private System.Nullable<short> tipo_requisicao_mcdtsField;
        
        private System.Nullable<bool> usa_metodo_impressao_mcdts_subsistemasField;
        
        private System.Nullable<int> periodo_incapacidade_temporaria_absolutaField;
        
        private System.Nullable<bool> funcao_publicaField;
        
        private System.Guid pkField;
        
        private bool sys_deletedField;
        
        private bool imprime_beneficiario_receita_xmlField;
        
        private System.Nullable<double> cField;
        
        private bool entidade_fatura_IVAField;
        
        private bool entidade_particularField;
        
        public int Codigo {
            get {
                return this.codigoField;
            }
            set {
                this.codigoField = value;
            }
        }
        
        public string Descricao {
            get {
                return this.descricaoField;
            }
            set {
                this.descricaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> K {
            get {
                return this.kField;
            }
            set {
                this.kField = value;
            }
        }
        
        public string Num_contribuinte {
            get {
                return this.num_contribuinteField;
            }
            set {
                this.num_contribuinteField = value;
            }
        }
        
        public string Morada {
            get {
                return this.moradaField;
            }
            set {
                this.moradaField = value;
            }
        }
        
        public string Telefone {
            get {
                return this.telefoneField;
            }
            set {
                this.telefoneField = value;
            }
        }
        
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        public string Nome_contacto {
            get {
                return this.nome_contactoField;
            }
            set {
                this.nome_contactoField = value;
            }
        }
        
        public short Tipo_receita {
            get {
                return this.tipo_receitaField;
            }
            set {
                this.tipo_receitaField = value;
            }
        }
        
        public string Conta_contabilidade {
            get {
                return this.conta_contabilidadeField;
            }
            set {
                this.conta_contabilidadeField = value;
            }
        }
        
        public string Codigo_contabilidade {
            get {
                return this.codigo_contabilidadeField;
            }
            set {
                this.codigo_contabilidadeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<byte> Tipo_factura {
            get {
                return this.tipo_facturaField;
            }
            set {
                this.tipo_facturaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Factura_mensal {
            get {
                return this.factura_mensalField;
            }
            set {
                this.factura_mensalField = value;
            }
        }
        
        public string Fax {
            get {
                return this.faxField;
            }
            set {
                this.faxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Aplicar_copagamento_antes_percentagem_utente {
            get {
                return this.aplicar_copagamento_antes_percentagem_utenteField;
            }
            set {
                this.aplicar_copagamento_antes_percentagem_utenteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Sistema_oficial {
            get {
                return this.sistema_oficialField;
            }
            set {
                this.sistema_oficialField = value;
            }
        }
        
        public string Formato_decomposicao_num_beneficiario {
            get {
                return this.formato_decomposicao_num_beneficiarioField;
            }
            set {
                this.formato_decomposicao_num_beneficiarioField = value;
            }
        }
        
        public string Codigo_sistema_externo {
            get {
                return this.codigo_sistema_externoField;
            }
            set {
                this.codigo_sistema_externoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Condicoes_pagamento {
            get {
                return this.condicoes_pagamentoField;
            }
            set {
                this.condicoes_pagamentoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Sistema_sns {
            get {
                return this.sistema_snsField;
            }
            set {
                this.sistema_snsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Imprime_S {
            get {
                return this.imprime_SField;
            }
            set {
                this.imprime_SField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Sistema_oficial_PEM {
            get {
                return this.sistema_oficial_PEMField;
            }
            set {
                this.sistema_oficial_PEMField = value;
            }
        }
        
        public string Codigo_envio_PEM {
            get {
                return this.codigo_envio_PEMField;
            }
            set {
                this.codigo_envio_PEMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Num_beneficiario_obrigatorio {
            get {
                return this.num_beneficiario_obrigatorioField;
            }
            set {
                this.num_beneficiario_obrigatorioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Sistema_migrantes {
            get {
                return this.sistema_migrantesField;
            }
            set {
                this.sistema_migrantesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Numero_nacional_obrigatorio {
            get {
                return this.numero_nacional_obrigatorioField;
            }
            set {
                this.numero_nacional_obrigatorioField = value;
            }
        }
        
        public string Nome_para_facturacao {
            get {
                return this.nome_para_facturacaoField;
            }
            set {
                this.nome_para_facturacaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Activo {
            get {
                return this.activoField;
            }
            set {
                this.activoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Pk_pais {
            get {
                return this.pk_paisField;
            }
            set {
                this.pk_paisField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Num_documento_obrigatorio {
            get {
                return this.num_documento_obrigatorioField;
            }
            set {
                this.num_documento_obrigatorioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Tipo_documento_obrigatorio {
            get {
                return this.tipo_documento_obrigatorioField;
            }
            set {
                this.tipo_documento_obrigatorioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Codigo_entidade_migrante_obrigatorio {
            get {
                return this.codigo_entidade_migrante_obrigatorioField;
            }
            set {
                this.codigo_entidade_migrante_obrigatorioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Descricao_entidade_migrante_obrigatoria {
            get {
                return this.descricao_entidade_migrante_obrigatoriaField;
            }
            set {
                this.descricao_entidade_migrante_obrigatoriaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Data_validade_migrante_obrigatoria {
            get {
                return this.data_validade_migrante_obrigatoriaField;
            }
            set {
                this.data_validade_migrante_obrigatoriaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Pais_entidade_migrante_obrigatorio {
            get {
                return this.pais_entidade_migrante_obrigatorioField;
            }
            set {
                this.pais_entidade_migrante_obrigatorioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Integrado_sistema_externo {
            get {
                return this.integrado_sistema_externoField;
            }
            set {
                this.integrado_sistema_externoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Convencao_SNS {
            get {
                return this.convencao_SNSField;
            }
            set {
                this.convencao_SNSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Visivel_portal_agendamento {
            get {
                return this.visivel_portal_agendamentoField;
            }
            set {
                this.visivel_portal_agendamentoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> Codigo_portal_agendamento {
            get {
                return this.codigo_portal_agendamentoField;
            }
            set {
                this.codigo_portal_agendamentoField = value;
            }
        }
        
        public string Nome_portal_agendamento {
            get {
                return this.nome_portal_agendamentoField;
            }
            set {
                this.nome_portal_agendamentoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> Tipo_requisicao_mcdts {
            get {
                return this.tipo_requisicao_mcdtsField;
            }
            set {
                this.tipo_requisicao_mcdtsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Usa_metodo_impressao_mcdts_subsistemas {
            get {
                return this.usa_metodo_impressao_mcdts_subsistemasField;
            }
            set {
                this.usa_metodo_impressao_mcdts_subsistemasField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Periodo_incapacidade_temporaria_absoluta {
            get {
                return this.periodo_incapacidade_temporaria_absolutaField;
            }
            set {
                this.periodo_incapacidade_temporaria_absolutaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Funcao_publica {
            get {
                return this.funcao_publicaField;
            }
            set {
                this.funcao_publicaField = value;
            }
        }
        
        public System.Guid Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        public bool Sys_deleted {
            get {
                return this.sys_deletedField;
            }
            set {
                this.sys_deletedField = value;
            }
        }
        
        public bool Imprime_beneficiario_receita_xml {
            get {
                return this.imprime_beneficiario_receita_xmlField;
            }
            set {
                this.imprime_beneficiario_receita_xmlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> C {
            get {
                return this.cField;
            }
            set {
                this.cField = value;
            }
        }
        
        public bool Entidade_fatura_IVA {
            get {
                return this.entidade_fatura_IVAField;
            }
            set {
                this.entidade_fatura_IVAField = value;
            }
        }
        
        public bool Entidade_particular {
            get {
                return this.entidade_particularField;
            }
            set {
                this.entidade_particularField = value;
            }
        }
    }
}
