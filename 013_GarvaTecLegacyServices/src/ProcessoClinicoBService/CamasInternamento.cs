namespace GarvaTec.LegacyServices.ProcessoClinicoBService {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinicob/")]
    public partial class CLI_CAMAS_INTERNAMENTO {
        
        private System.Guid pkField;
        
        private System.Guid pk_salaField;
        
        private System.Nullable<int> numeroField;
        
        private System.Nullable<System.Guid> pk_tipo_camaField;
        
        private string descricaoField;
        
        private string codigo_RFIDField;
        
        private string identificacao_RFIDField;
        
        private System.Nullable<System.Guid> pk_acto_clinico_diariaField;
        
        private System.Nullable<System.Guid> pk_acto_clinico_apoio_socialField;
        
        private System.Nullable<System.Guid> pk_acto_clinico_comparticipacao_apoio_socialField;
        
        private System.Nullable<System.Guid> pk_localizacaoField;
        
        private bool activaField;
        
        private bool sys_deletedField;
        
        private System.Nullable<System.Guid> pk_armazemField;
        
        private CLI_SALAS_INTERNAMENTO cLI_SALAS_INTERNAMENTOField;
        
        private InpatientLocalization[] inpatientLocalizationField;
        
        /// <remarks/>
        public System.Guid Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid Pk_sala {
            get {
                return this.pk_salaField;
            }
            set {
                this.pk_salaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Numero {
            get {
                return this.numeroField;
            }
            set {
                this.numeroField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_tipo_cama {
            get {
                return this.pk_tipo_camaField;
            }
            set {
                this.pk_tipo_camaField = value;
            }
        }
        
        /// <remarks/>
        public string Descricao {
            get {
                return this.descricaoField;
            }
            set {
                this.descricaoField = value;
            }
        }
        
        /// <remarks/>
        public string Codigo_RFID {
            get {
                return this.codigo_RFIDField;
            }
            set {
                this.codigo_RFIDField = value;
            }
        }
        
        /// <remarks/>
        public string Identificacao_RFID {
            get {
                return this.identificacao_RFIDField;
            }
            set {
                this.identificacao_RFIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> pk_acto_clinico_diaria {
            get {
                return this.pk_acto_clinico_diariaField;
            }
            set {
                this.pk_acto_clinico_diariaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> pk_acto_clinico_apoio_social {
            get {
                return this.pk_acto_clinico_apoio_socialField;
            }
            set {
                this.pk_acto_clinico_apoio_socialField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> pk_acto_clinico_comparticipacao_apoio_social {
            get {
                return this.pk_acto_clinico_comparticipacao_apoio_socialField;
            }
            set {
                this.pk_acto_clinico_comparticipacao_apoio_socialField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_localizacao {
            get {
                return this.pk_localizacaoField;
            }
            set {
                this.pk_localizacaoField = value;
            }
        }
        
        /// <remarks/>
        public bool Activa {
            get {
                return this.activaField;
            }
            set {
                this.activaField = value;
            }
        }
        
        /// <remarks/>
        public bool Sys_deleted {
            get {
                return this.sys_deletedField;
            }
            set {
                this.sys_deletedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_armazem {
            get {
                return this.pk_armazemField;
            }
            set {
                this.pk_armazemField = value;
            }
        }
        
        /// <remarks/>
        public CLI_SALAS_INTERNAMENTO CLI_SALAS_INTERNAMENTO {
            get {
                return this.cLI_SALAS_INTERNAMENTOField;
            }
            set {
                this.cLI_SALAS_INTERNAMENTOField = value;
            }
        }
        
        /// <remarks/>
        public InpatientLocalization[] InpatientLocalization {
            get {
                return this.inpatientLocalizationField;
            }
            set {
                this.inpatientLocalizationField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinicob/")]
    public partial class CLI_SALAS_INTERNAMENTO {
        
        private System.Guid pkField;
        
        private System.Nullable<System.Guid> pk_area_internamentoField;
        
        private string nomeField;
        
        private string descricaoField;
        
        private System.Nullable<long> numeroField;
        
        private bool activaField;
        
        private System.Nullable<System.Guid> pk_tipo_sala_internamentoField;
        
        private bool sys_deletedField;
        
        private CLI_AREAS_INTERNAMENTO cLI_AREAS_INTERNAMENTOField;
        
        private CLI_CAMAS_INTERNAMENTO[] cLI_CAMAS_INTERNAMENTOField;
        
        private InpatientLocalization[] inpatientLocalizationField;
        
        /// <remarks/>
        public System.Guid Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_area_internamento {
            get {
                return this.pk_area_internamentoField;
            }
            set {
                this.pk_area_internamentoField = value;
            }
        }
        
        /// <remarks/>
        public string Nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
            }
        }
        
        /// <remarks/>
        public string Descricao {
            get {
                return this.descricaoField;
            }
            set {
                this.descricaoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> Numero {
            get {
                return this.numeroField;
            }
            set {
                this.numeroField = value;
            }
        }
        
        /// <remarks/>
        public bool Activa {
            get {
                return this.activaField;
            }
            set {
                this.activaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_tipo_sala_internamento {
            get {
                return this.pk_tipo_sala_internamentoField;
            }
            set {
                this.pk_tipo_sala_internamentoField = value;
            }
        }
        
        /// <remarks/>
        public bool Sys_deleted {
            get {
                return this.sys_deletedField;
            }
            set {
                this.sys_deletedField = value;
            }
        }
        
        /// <remarks/>
        public CLI_AREAS_INTERNAMENTO CLI_AREAS_INTERNAMENTO {
            get {
                return this.cLI_AREAS_INTERNAMENTOField;
            }
            set {
                this.cLI_AREAS_INTERNAMENTOField = value;
            }
        }
        
        /// <remarks/>
        public CLI_CAMAS_INTERNAMENTO[] CLI_CAMAS_INTERNAMENTO {
            get {
                return this.cLI_CAMAS_INTERNAMENTOField;
            }
            set {
                this.cLI_CAMAS_INTERNAMENTOField = value;
            }
        }
        
        /// <remarks/>
        public InpatientLocalization[] InpatientLocalization {
            get {
                return this.inpatientLocalizationField;
            }
            set {
                this.inpatientLocalizationField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinicob/")]
    public partial class CLI_AREAS_INTERNAMENTO {
        
        private System.Guid pkField;
        
        private System.Nullable<System.Guid> pk_unidade_organicaField;
        
        private string nomeField;
        
        private string descricaoField;
        
        private bool activaField;
        
        private System.Nullable<System.Guid> pk_armazem_avancadoField;
        
        private System.Nullable<System.Guid> pk_tipo_area_internamentoField;
        
        private bool sys_deletedField;
        
        private ORG_ESTRUTURA_ORGANICA oRG_ESTRUTURA_ORGANICAField;
        
        private CLI_SALAS_INTERNAMENTO[] cLI_SALAS_INTERNAMENTOField;
        
        private InpatientLocalization[] inpatientLocalizationField;
        
        /// <remarks/>
        public System.Guid Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_unidade_organica {
            get {
                return this.pk_unidade_organicaField;
            }
            set {
                this.pk_unidade_organicaField = value;
            }
        }
        
        /// <remarks/>
        public string Nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
            }
        }
        
        /// <remarks/>
        public string Descricao {
            get {
                return this.descricaoField;
            }
            set {
                this.descricaoField = value;
            }
        }
        
        /// <remarks/>
        public bool Activa {
            get {
                return this.activaField;
            }
            set {
                this.activaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_armazem_avancado {
            get {
                return this.pk_armazem_avancadoField;
            }
            set {
                this.pk_armazem_avancadoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_tipo_area_internamento {
            get {
                return this.pk_tipo_area_internamentoField;
            }
            set {
                this.pk_tipo_area_internamentoField = value;
            }
        }
        
        /// <remarks/>
        public bool Sys_deleted {
            get {
                return this.sys_deletedField;
            }
            set {
                this.sys_deletedField = value;
            }
        }
        
        /// <remarks/>
        public ORG_ESTRUTURA_ORGANICA ORG_ESTRUTURA_ORGANICA {
            get {
                return this.oRG_ESTRUTURA_ORGANICAField;
            }
            set {
                this.oRG_ESTRUTURA_ORGANICAField = value;
            }
        }
        
        /// <remarks/>
        public CLI_SALAS_INTERNAMENTO[] CLI_SALAS_INTERNAMENTO {
            get {
                return this.cLI_SALAS_INTERNAMENTOField;
            }
            set {
                this.cLI_SALAS_INTERNAMENTOField = value;
            }
        }
        
        /// <remarks/>
        public InpatientLocalization[] InpatientLocalization {
            get {
                return this.inpatientLocalizationField;
            }
            set {
                this.inpatientLocalizationField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinicob/")]
    public partial class ORG_ESTRUTURA_ORGANICA {
        
        private System.Guid pkField;
        
        private System.Guid pk_organizacaoField;
        
        private System.Nullable<System.Guid> supField;
        
        private string nomeField;
        
        private string descricaoField;
        
        private System.Nullable<bool> gere_arquivo_papelField;
        
        private string codigo_servicoField;
        
        private System.Nullable<System.Guid> formulario_por_defeitoField;
        
        private System.Nullable<bool> emite_alertas_gestao_stocksField;
        
        private System.Nullable<int> versao_registoField;
        
        private string emailField;
        
        private System.Nullable<System.Guid> pk_local_facturacaoField;
        
        private System.Nullable<System.Guid> pk_grupo_turnosField;
        
        private System.Nullable<System.Guid> pk_sala_tratamentos_por_defeitoField;
        
        private System.Nullable<System.Guid> pk_local_prescricaoField;
        
        private bool sys_deletedField;
        
        private int m1SysClKeyField;
        
        private CLI_AREAS_INTERNAMENTO[] cLI_AREAS_INTERNAMENTOField;
        
        private InpatientLocalization[] inpatientLocalizationField;
        
        /// <remarks/>
        public System.Guid Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid Pk_organizacao {
            get {
                return this.pk_organizacaoField;
            }
            set {
                this.pk_organizacaoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Sup {
            get {
                return this.supField;
            }
            set {
                this.supField = value;
            }
        }
        
        /// <remarks/>
        public string Nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
            }
        }
        
        /// <remarks/>
        public string Descricao {
            get {
                return this.descricaoField;
            }
            set {
                this.descricaoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> gere_arquivo_papel {
            get {
                return this.gere_arquivo_papelField;
            }
            set {
                this.gere_arquivo_papelField = value;
            }
        }
        
        /// <remarks/>
        public string Codigo_servico {
            get {
                return this.codigo_servicoField;
            }
            set {
                this.codigo_servicoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Formulario_por_defeito {
            get {
                return this.formulario_por_defeitoField;
            }
            set {
                this.formulario_por_defeitoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Emite_alertas_gestao_stocks {
            get {
                return this.emite_alertas_gestao_stocksField;
            }
            set {
                this.emite_alertas_gestao_stocksField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Versao_registo {
            get {
                return this.versao_registoField;
            }
            set {
                this.versao_registoField = value;
            }
        }
        
        /// <remarks/>
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_local_facturacao {
            get {
                return this.pk_local_facturacaoField;
            }
            set {
                this.pk_local_facturacaoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_grupo_turnos {
            get {
                return this.pk_grupo_turnosField;
            }
            set {
                this.pk_grupo_turnosField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_sala_tratamentos_por_defeito {
            get {
                return this.pk_sala_tratamentos_por_defeitoField;
            }
            set {
                this.pk_sala_tratamentos_por_defeitoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_local_prescricao {
            get {
                return this.pk_local_prescricaoField;
            }
            set {
                this.pk_local_prescricaoField = value;
            }
        }
        
        /// <remarks/>
        public bool Sys_deleted {
            get {
                return this.sys_deletedField;
            }
            set {
                this.sys_deletedField = value;
            }
        }
        
        /// <remarks/>
        public int M1SysClKey {
            get {
                return this.m1SysClKeyField;
            }
            set {
                this.m1SysClKeyField = value;
            }
        }
        
        /// <remarks/>
        public CLI_AREAS_INTERNAMENTO[] CLI_AREAS_INTERNAMENTO {
            get {
                return this.cLI_AREAS_INTERNAMENTOField;
            }
            set {
                this.cLI_AREAS_INTERNAMENTOField = value;
            }
        }
        
        /// <remarks/>
        public InpatientLocalization[] InpatientLocalization {
            get {
                return this.inpatientLocalizationField;
            }
            set {
                this.inpatientLocalizationField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinicob/")]
    public partial class InpatientLocalization {
        
        private System.Guid pkField;
        
        private System.Nullable<System.Guid> pk_unidade_organicaField;
        
        private System.Nullable<System.Guid> pk_area_internamentoField;
        
        private System.Nullable<System.Guid> pk_sala_internamentoField;
        
        private System.Nullable<System.Guid> pk_cama_internamentoField;
        
        private System.DateTime data_inicioField;
        
        private System.Nullable<System.DateTime> data_fimField;
        
        private string observacoesField;
        
        private System.DateTime data_insField;
        
        private System.Nullable<short> estado_infoField;
        
        private string motivo_invalidacaoField;
        
        private string utilizador_insField;
        
        private System.Guid pk_utenteField;
        
        private System.Nullable<System.Guid> pk_internamentoField;
        
        private bool sys_deletedField;
        
        private System.Nullable<int> pk_especialidadeField;
        
        private EntityState stateField;
        
        private string organicStructureNameField;
        
        private string inpatientAreaField;
        
        private string inpatientRoomField;

        private string inpatienBedField;

        private System.Nullable<int> inpatientLocalizationDaysField;
        
        private CLI_AREAS_INTERNAMENTO cLI_AREAS_INTERNAMENTOField;
        
        private CLI_CAMAS_INTERNAMENTO cLI_CAMAS_INTERNAMENTOField;
        
        private CLI_SALAS_INTERNAMENTO cLI_SALAS_INTERNAMENTOField;
        
        private ORG_ESTRUTURA_ORGANICA oRG_ESTRUTURA_ORGANICAField;
        
        /// <remarks/>
        public System.Guid Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_unidade_organica {
            get {
                return this.pk_unidade_organicaField;
            }
            set {
                this.pk_unidade_organicaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_area_internamento {
            get {
                return this.pk_area_internamentoField;
            }
            set {
                this.pk_area_internamentoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_sala_internamento {
            get {
                return this.pk_sala_internamentoField;
            }
            set {
                this.pk_sala_internamentoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_cama_internamento {
            get {
                return this.pk_cama_internamentoField;
            }
            set {
                this.pk_cama_internamentoField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime Data_inicio {
            get {
                return this.data_inicioField;
            }
            set {
                this.data_inicioField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Data_fim {
            get {
                return this.data_fimField;
            }
            set {
                this.data_fimField = value;
            }
        }
        
        /// <remarks/>
        public string Observacoes {
            get {
                return this.observacoesField;
            }
            set {
                this.observacoesField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime Data_ins {
            get {
                return this.data_insField;
            }
            set {
                this.data_insField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> Estado_info {
            get {
                return this.estado_infoField;
            }
            set {
                this.estado_infoField = value;
            }
        }
        
        /// <remarks/>
        public string Motivo_invalidacao {
            get {
                return this.motivo_invalidacaoField;
            }
            set {
                this.motivo_invalidacaoField = value;
            }
        }
        
        /// <remarks/>
        public string Utilizador_ins {
            get {
                return this.utilizador_insField;
            }
            set {
                this.utilizador_insField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid Pk_utente {
            get {
                return this.pk_utenteField;
            }
            set {
                this.pk_utenteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_internamento {
            get {
                return this.pk_internamentoField;
            }
            set {
                this.pk_internamentoField = value;
            }
        }
        
        /// <remarks/>
        public bool Sys_deleted {
            get {
                return this.sys_deletedField;
            }
            set {
                this.sys_deletedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Pk_especialidade {
            get {
                return this.pk_especialidadeField;
            }
            set {
                this.pk_especialidadeField = value;
            }
        }
        
        /// <remarks/>
        public EntityState State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        /// <remarks/>
        public string organicStructureName {
            get {
                return this.organicStructureNameField;
            }
            set {
                this.organicStructureNameField = value;
            }
        }
        
        /// <remarks/>
        public string InpatientArea {
            get {
                return this.inpatientAreaField;
            }
            set {
                this.inpatientAreaField = value;
            }
        }
        
        /// <remarks/>
        public string InpatientRoom {
            get {
                return this.inpatientRoomField;
            }
            set {
                this.inpatientRoomField = value;
            }
        }
        
        /// <remarks/>
        public string InpatienBed {
            get {
                return this.inpatienBedField;
            }
            set {
                this.inpatienBedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> InpatientLocalizationDays {
            get {
                return this.inpatientLocalizationDaysField;
            }
            set {
                this.inpatientLocalizationDaysField = value;
            }
        }
        
        /// <remarks/>
        public CLI_AREAS_INTERNAMENTO CLI_AREAS_INTERNAMENTO {
            get {
                return this.cLI_AREAS_INTERNAMENTOField;
            }
            set {
                this.cLI_AREAS_INTERNAMENTOField = value;
            }
        }
        
        /// <remarks/>
        public CLI_CAMAS_INTERNAMENTO CLI_CAMAS_INTERNAMENTO {
            get {
                return this.cLI_CAMAS_INTERNAMENTOField;
            }
            set {
                this.cLI_CAMAS_INTERNAMENTOField = value;
            }
        }
        
        /// <remarks/>
        public CLI_SALAS_INTERNAMENTO CLI_SALAS_INTERNAMENTO {
            get {
                return this.cLI_SALAS_INTERNAMENTOField;
            }
            set {
                this.cLI_SALAS_INTERNAMENTOField = value;
            }
        }
        
        /// <remarks/>
        public ORG_ESTRUTURA_ORGANICA ORG_ESTRUTURA_ORGANICA {
            get {
                return this.oRG_ESTRUTURA_ORGANICAField;
            }
            set {
                this.oRG_ESTRUTURA_ORGANICAField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinicob/")]
    public partial class MedicamentosAutorizados {
        
        private System.Guid pkField;
        
        private string nomeField;
        
        private int pkProdutoIntField;
        
        /// <remarks/>
        public System.Guid Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        /// <remarks/>
        public string Nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
            }
        }
        
        /// <remarks/>
        public int PkProdutoInt {
            get {
                return this.pkProdutoIntField;
            }
            set {
                this.pkProdutoIntField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinicob/")]
    public partial class ORG_MEDICAMENTOS_AUTORIZADOS_PRESCRICAO_INTERNA {
        
        private int pkField;
        
        private byte[] m1SysRowVersionField;
        
        private bool sys_deletedField;
        
        private int pk_organizacaoField;
        
        private System.Guid pk_produtoField;
        
        private System.Nullable<short> pk_tipo_episodioField;
        
        private bool autorizadoField;
        
        private string productNameField;
        
        /// <remarks/>
        public int Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] M1SysRowVersion {
            get {
                return this.m1SysRowVersionField;
            }
            set {
                this.m1SysRowVersionField = value;
            }
        }
        
        /// <remarks/>
        public bool Sys_deleted {
            get {
                return this.sys_deletedField;
            }
            set {
                this.sys_deletedField = value;
            }
        }
        
        /// <remarks/>
        public int Pk_organizacao {
            get {
                return this.pk_organizacaoField;
            }
            set {
                this.pk_organizacaoField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid Pk_produto {
            get {
                return this.pk_produtoField;
            }
            set {
                this.pk_produtoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> Pk_tipo_episodio {
            get {
                return this.pk_tipo_episodioField;
            }
            set {
                this.pk_tipo_episodioField = value;
            }
        }
        
        /// <remarks/>
        public bool Autorizado {
            get {
                return this.autorizadoField;
            }
            set {
                this.autorizadoField = value;
            }
        }
        
        /// <remarks/>
        public string productName {
            get {
                return this.productNameField;
            }
            set {
                this.productNameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinicob/")]
    public partial class ShowInvalidRecordsDetail {
        
        private bool showInvalidRecordsField;
        
        private string filterDataTablesTypeField;
        
        /// <remarks/>
        public bool ShowInvalidRecords {
            get {
                return this.showInvalidRecordsField;
            }
            set {
                this.showInvalidRecordsField = value;
            }
        }
        
        /// <remarks/>
        public string FilterDataTablesType {
            get {
                return this.filterDataTablesTypeField;
            }
            set {
                this.filterDataTablesTypeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinicob/")]
    public partial class GravarDSContactoUtenteResult {
        
        private DSContactoUtente dsContactoField;
        
        private ObjectSetSignatureDefinition signatureDefinitionField;
        
        /// <remarks/>
        public DSContactoUtente DsContacto {
            get {
                return this.dsContactoField;
            }
            set {
                this.dsContactoField = value;
            }
        }
        
        /// <remarks/>
        public ObjectSetSignatureDefinition SignatureDefinition {
            get {
                return this.signatureDefinitionField;
            }
            set {
                this.signatureDefinitionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinicob/")]
    public partial class ObjectSetSignatureDefinition {
        
        private long signatureIdField;
        
        private string serializedDataContentField;
        
        /// <remarks/>
        public long SignatureId {
            get {
                return this.signatureIdField;
            }
            set {
                this.signatureIdField = value;
            }
        }
        
        /// <remarks/>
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
