namespace GarvaTec.LegacyServices.UrgencyService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/urgency/")]
    public class InPatientData {
        
        private System.Guid pkField;
        
        private long numero_episodioField;

        private System.DateTime data_inicioField;
        
        private System.Nullable<System.DateTime> data_prevista_fimField;
        
        private System.Nullable<System.DateTime> data_fimField;

        private System.Nullable<System.Guid> pk_diagnostico1Field;
        
        private System.Nullable<System.Guid> pk_diagnostico2Field;

        private System.Nullable<System.Guid> pk_diagnostico3Field;
        
        private string informacao_altaField;

        private System.DateTime data_insField;

        private System.Nullable<short> estado_infoField;

        private string motivo_invalidacaoField;

        private string descricaoField;

        private string utilizador_insField;
        
        private string identificacao_RFIDField;
        
        private System.Nullable<bool> apenas_reservadaField;

        private System.Nullable<System.Guid> pk_marcacao_cirurgiaField;

        private System.Nullable<bool> utente_responsavel_por_pagamentoField;

        private System.Nullable<int> pk_entidade_responsavel_por_pagamentoField;

        private System.Nullable<System.Guid> pk_tipo_internamentoField;

        private System.Nullable<decimal> valor_comparticipacao_seg_socialField;

        private System.Nullable<decimal> valor_apoio_social_utenteField;

        private System.Nullable<long> pk_proveniencia_internamentoField;
        
        private System.Nullable<long> pk_destino_apos_altaField;

        private System.Nullable<long> pk_motivo_altaField;

        private System.Nullable<decimal> percentagem_pagamento_entidadeField;

        private System.Nullable<decimal> percentagem_pagamento_utenteField;

        private System.Nullable<decimal> copagamento_utenteField;
        
        private System.Nullable<decimal> plaffond_maximo_entidadeField;

        private string objectivos_internamentoField;
        
        private string necessidades_apoio_espiritualField;
        
        private string carta_enfermagemField;
        
        private string suporte_socialField;
        
        private string nome_enfermeiro_elaborou_cartaField;
        
        private string nome_medico_assistente_utenteField;
        
        private System.Nullable<System.DateTime> data_facturacaoField;

        private System.Nullable<System.Guid> medico_responsavelField;

        private System.Nullable<bool> usa_Plano_FacturacaoField;
        
        private System.Nullable<System.Guid> pk_organizacaoField;
        
        private System.Nullable<System.DateTime> data_emissao_altaField;
        
        private string emissor_altaField;
        
        private System.Nullable<System.Guid> pk_plano_saude_responsavelField;
        
        private System.Nullable<bool> usa_sistema_diariasField;

        private bool usar_regras_facturacao_internamento_agudoField;

        private System.Nullable<System.Guid> pk_tipo_admissao_internamentoField;
        private PatientData cLI_UTENTESField;

        public System.Guid Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }

        public long Numero_episodio {
            get {
                return this.numero_episodioField;
            }
            set {
                this.numero_episodioField = value;
            }
        }
        
        public System.DateTime Data_inicio {
            get {
                return this.data_inicioField;
            }
            set {
                this.data_inicioField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Data_prevista_fim {
            get {
                return this.data_prevista_fimField;
            }
            set {
                this.data_prevista_fimField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Data_fim {
            get {
                return this.data_fimField;
            }
            set {
                this.data_fimField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_diagnostico1 {
            get {
                return this.pk_diagnostico1Field;
            }
            set {
                this.pk_diagnostico1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_diagnostico2 {
            get {
                return this.pk_diagnostico2Field;
            }
            set {
                this.pk_diagnostico2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_diagnostico3 {
            get {
                return this.pk_diagnostico3Field;
            }
            set {
                this.pk_diagnostico3Field = value;
            }
        }
        
        public string Informacao_alta {
            get {
                return this.informacao_altaField;
            }
            set {
                this.informacao_altaField = value;
            }
        }

        public System.DateTime Data_ins {
            get {
                return this.data_insField;
            }
            set {
                this.data_insField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> Estado_info {
            get {
                return this.estado_infoField;
            }
            set {
                this.estado_infoField = value;
            }
        }
        
        public string Motivo_invalidacao {
            get {
                return this.motivo_invalidacaoField;
            }
            set {
                this.motivo_invalidacaoField = value;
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

        public string Utilizador_ins {
            get {
                return this.utilizador_insField;
            }
            set {
                this.utilizador_insField = value;
            }
        }
        
        public string Identificacao_RFID {
            get {
                return this.identificacao_RFIDField;
            }
            set {
                this.identificacao_RFIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Apenas_reservada {
            get {
                return this.apenas_reservadaField;
            }
            set {
                this.apenas_reservadaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_marcacao_cirurgia {
            get {
                return this.pk_marcacao_cirurgiaField;
            }
            set {
                this.pk_marcacao_cirurgiaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Utente_responsavel_por_pagamento {
            get {
                return this.utente_responsavel_por_pagamentoField;
            }
            set {
                this.utente_responsavel_por_pagamentoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Pk_entidade_responsavel_por_pagamento {
            get {
                return this.pk_entidade_responsavel_por_pagamentoField;
            }
            set {
                this.pk_entidade_responsavel_por_pagamentoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_tipo_internamento {
            get {
                return this.pk_tipo_internamentoField;
            }
            set {
                this.pk_tipo_internamentoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Valor_comparticipacao_seg_social {
            get {
                return this.valor_comparticipacao_seg_socialField;
            }
            set {
                this.valor_comparticipacao_seg_socialField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Valor_apoio_social_utente {
            get {
                return this.valor_apoio_social_utenteField;
            }
            set {
                this.valor_apoio_social_utenteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> Pk_proveniencia_internamento {
            get {
                return this.pk_proveniencia_internamentoField;
            }
            set {
                this.pk_proveniencia_internamentoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> Pk_destino_apos_alta {
            get {
                return this.pk_destino_apos_altaField;
            }
            set {
                this.pk_destino_apos_altaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> Pk_motivo_alta {
            get {
                return this.pk_motivo_altaField;
            }
            set {
                this.pk_motivo_altaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Percentagem_pagamento_entidade {
            get {
                return this.percentagem_pagamento_entidadeField;
            }
            set {
                this.percentagem_pagamento_entidadeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Percentagem_pagamento_utente {
            get {
                return this.percentagem_pagamento_utenteField;
            }
            set {
                this.percentagem_pagamento_utenteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Copagamento_utente {
            get {
                return this.copagamento_utenteField;
            }
            set {
                this.copagamento_utenteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Plaffond_maximo_entidade {
            get {
                return this.plaffond_maximo_entidadeField;
            }
            set {
                this.plaffond_maximo_entidadeField = value;
            }
        }
        
        public string Objectivos_internamento {
            get {
                return this.objectivos_internamentoField;
            }
            set {
                this.objectivos_internamentoField = value;
            }
        }
        
        public string Necessidades_apoio_espiritual {
            get {
                return this.necessidades_apoio_espiritualField;
            }
            set {
                this.necessidades_apoio_espiritualField = value;
            }
        }
        
        public string Carta_enfermagem {
            get {
                return this.carta_enfermagemField;
            }
            set {
                this.carta_enfermagemField = value;
            }
        }
        
        public string Suporte_social {
            get {
                return this.suporte_socialField;
            }
            set {
                this.suporte_socialField = value;
            }
        }
        
        public string Nome_enfermeiro_elaborou_carta {
            get {
                return this.nome_enfermeiro_elaborou_cartaField;
            }
            set {
                this.nome_enfermeiro_elaborou_cartaField = value;
            }
        }
        
        public string Nome_medico_assistente_utente {
            get {
                return this.nome_medico_assistente_utenteField;
            }
            set {
                this.nome_medico_assistente_utenteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Data_facturacao {
            get {
                return this.data_facturacaoField;
            }
            set {
                this.data_facturacaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Medico_responsavel {
            get {
                return this.medico_responsavelField;
            }
            set {
                this.medico_responsavelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Usa_Plano_Facturacao {
            get {
                return this.usa_Plano_FacturacaoField;
            }
            set {
                this.usa_Plano_FacturacaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_organizacao {
            get {
                return this.pk_organizacaoField;
            }
            set {
                this.pk_organizacaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Data_emissao_alta {
            get {
                return this.data_emissao_altaField;
            }
            set {
                this.data_emissao_altaField = value;
            }
        }
        
        public string Emissor_alta {
            get {
                return this.emissor_altaField;
            }
            set {
                this.emissor_altaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_plano_saude_responsavel {
            get {
                return this.pk_plano_saude_responsavelField;
            }
            set {
                this.pk_plano_saude_responsavelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Usa_sistema_diarias {
            get {
                return this.usa_sistema_diariasField;
            }
            set {
                this.usa_sistema_diariasField = value;
            }
        }
        
        public bool Usar_regras_facturacao_internamento_agudo {
            get {
                return this.usar_regras_facturacao_internamento_agudoField;
            }
            set {
                this.usar_regras_facturacao_internamento_agudoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_tipo_admissao_internamento {
            get {
                return this.pk_tipo_admissao_internamentoField;
            }
            set {
                this.pk_tipo_admissao_internamentoField = value;
            }
        }
        
        public PatientData CLI_UTENTES {
            get {
                return this.cLI_UTENTESField;
            }
            set {
                this.cLI_UTENTESField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/urgency/")]
    public class EmergencyRoomEpisodeVitalSignsRecordLink {
        private int pkField;
        
        private byte[] m1SysRowVersionField;

        private int pkEmergencyRoomEpisodeField;

        private System.Guid pkVitalSignsRecordField;
        
        private System.Nullable<int> pkTriageProcessField;

        private CLI_AVALIACOES_SINAIS_VITAIS cLI_AVALIACOES_SINAIS_VITAISField;
        
        public int Pk {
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
        
        public int PkEmergencyRoomEpisode {
            get {
                return this.pkEmergencyRoomEpisodeField;
            }
            set {
                this.pkEmergencyRoomEpisodeField = value;
            }
        }
        
        public System.Guid PkVitalSignsRecord {
            get {
                return this.pkVitalSignsRecordField;
            }
            set {
                this.pkVitalSignsRecordField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkTriageProcess {
            get {
                return this.pkTriageProcessField;
            }
            set {
                this.pkTriageProcessField = value;
            }
        }
        
        public CLI_AVALIACOES_SINAIS_VITAIS CLI_AVALIACOES_SINAIS_VITAIS {
            get {
                return this.cLI_AVALIACOES_SINAIS_VITAISField;
            }
            set {
                this.cLI_AVALIACOES_SINAIS_VITAISField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/urgency/")]
    public class UrgencyTriageDefinitions {
        
        private bool printLabelAfterTriageField;

        public bool PrintLabelAfterTriage {
            get {
                return this.printLabelAfterTriageField;
            }
            set {
                this.printLabelAfterTriageField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/urgency/")]
    public class UrgencyOperationContextInfo {
        
        private int clKeyOrganizationField;

        private System.Guid pkOrganicUnitField;

        private System.Guid pkPersonField;

        private System.Guid pkPlaceField;

        private System.Guid pkProfileField;
        
        private System.Guid pkUserField;

        private string clKeyUserField;
        
        public int ClKeyOrganization {
            get {
                return this.clKeyOrganizationField;
            }
            set {
                this.clKeyOrganizationField = value;
            }
        }
        
        public System.Guid PkOrganicUnit {
            get {
                return this.pkOrganicUnitField;
            }
            set {
                this.pkOrganicUnitField = value;
            }
        }
        
        public System.Guid PkPerson {
            get {
                return this.pkPersonField;
            }
            set {
                this.pkPersonField = value;
            }
        }
        
        public System.Guid PkPlace {
            get {
                return this.pkPlaceField;
            }
            set {
                this.pkPlaceField = value;
            }
        }
        
        public System.Guid PkProfile {
            get {
                return this.pkProfileField;
            }
            set {
                this.pkProfileField = value;
            }
        }
        
        public System.Guid PkUser {
            get {
                return this.pkUserField;
            }
            set {
                this.pkUserField = value;
            }
        }
        
        public string ClKeyUser {
            get {
                return this.clKeyUserField;
            }
            set {
                this.clKeyUserField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/urgency/")]
    public class TriagePatientData {
        
        private long patientProcessNumberField;

        private string patientNameField;

        private bool patientGenderField;
        
        private short patientAgeField;

        private bool isRetrialField;

        private bool isPreTriageWaitingRoomField;

        public long PatientProcessNumber {
            get {
                return this.patientProcessNumberField;
            }
            set {
                this.patientProcessNumberField = value;
            }
        }
        
        public string PatientName {
            get {
                return this.patientNameField;
            }
            set {
                this.patientNameField = value;
            }
        }
        
        public bool PatientGender {
            get {
                return this.patientGenderField;
            }
            set {
                this.patientGenderField = value;
            }
        }
        
        public short PatientAge {
            get {
                return this.patientAgeField;
            }
            set {
                this.patientAgeField = value;
            }
        }
        
        public bool IsRetrial {
            get {
                return this.isRetrialField;
            }
            set {
                this.isRetrialField = value;
            }
        }
        
        public bool IsPreTriageWaitingRoom {
            get {
                return this.isPreTriageWaitingRoomField;
            }
            set {
                this.isPreTriageWaitingRoomField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/urgency/")]
    public class TriageDefinitionsValue {
        
        private bool printLabelAfterTriageField;

        public bool PrintLabelAfterTriage {
            get {
                return this.printLabelAfterTriageField;
            }
            set {
                this.printLabelAfterTriageField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/urgency/")]
    public class TriageProcessData
    {
        private string triageObservationsField;

        private int triageDurationField;

        private System.Nullable<int> pkTriageFlowChartField;

        private System.Nullable<int> pkTriageFlowchartDiscriminatorField;

        private System.Nullable<int> pkTriagePriorityLevelField;

        private System.Nullable<int> pkTriageDiscriminatorField;

        private System.Nullable<System.Guid> pkDestinationRoomField;

        private System.Nullable<int> minutesToReevaluateField;

        private GlasgowComaScaleEvaluation[] glasgowEvaluationsField;

        private EmergencyRoomEpisodeVitalSignsRecordLink[] linksWithVitalSignsField;

        private TriageProcessClinicalPropertyValue[] triageProcessClinicalPropertyValuesField;

        private DSCustomForm dsTriageProcessCustomFormsField;

        public string TriageObservations {
            get {
                return this.triageObservationsField;
            }
            set {
                this.triageObservationsField = value;
            }
        }

        public int TriageDuration
        {
            get
            {
                return this.triageDurationField;
            }
            set
            {
                this.triageDurationField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> PkTriageFlowChart
        {
            get
            {
                return this.pkTriageFlowChartField;
            }
            set
            {
                this.pkTriageFlowChartField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> PkTriageFlowchartDiscriminator
        {
            get
            {
                return this.pkTriageFlowchartDiscriminatorField;
            }
            set
            {
                this.pkTriageFlowchartDiscriminatorField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> PkTriagePriorityLevel
        {
            get
            {
                return this.pkTriagePriorityLevelField;
            }
            set
            {
                this.pkTriagePriorityLevelField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> PkTriageDiscriminator
        {
            get
            {
                return this.pkTriageDiscriminatorField;
            }
            set
            {
                this.pkTriageDiscriminatorField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.Guid> PkDestinationRoom
        {
            get
            {
                return this.pkDestinationRoomField;
            }
            set
            {
                this.pkDestinationRoomField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> MinutesToReevaluate
        {
            get
            {
                return this.minutesToReevaluateField;
            }
            set
            {
                this.minutesToReevaluateField = value;
            }
        }

        public GlasgowComaScaleEvaluation[] GlasgowEvaluations
        {
            get
            {
                return this.glasgowEvaluationsField;
            }
            set
            {
                this.glasgowEvaluationsField = value;
            }
        }

        public EmergencyRoomEpisodeVitalSignsRecordLink[] LinksWithVitalSigns
        {
            get
            {
                return this.linksWithVitalSignsField;
            }
            set
            {
                this.linksWithVitalSignsField = value;
            }
        }

        public TriageProcessClinicalPropertyValue[] TriageProcessClinicalPropertyValues
        {
            get
            {
                return this.triageProcessClinicalPropertyValuesField;
            }
            set
            {
                this.triageProcessClinicalPropertyValuesField = value;
            }
        }

        public DSCustomForm DsTriageProcessCustomForms
        {
            get
            {
                return this.dsTriageProcessCustomFormsField;
            }
            set
            {
                this.dsTriageProcessCustomFormsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/urgency/")]
    public class TriageProcessClinicalPropertyValue {
        
        private int pkField;
        
        private byte[] m1SysRowVersionField;
        
        private System.DateTime m1SysInsertDateField;

        private int pkTriageProcessField;

        private int pkTriageDiscriminatorClinicalPropertyField;

        private System.Nullable<bool> booleanValueField;

        private System.Nullable<System.DateTime> datetimeValueField;

        private TriageProcess triageProcessField;

        private string codeField;

        private int pkDataTypeField;

        private System.Nullable<float> minimumValueField;

        private System.Nullable<float> maximumValueField;

        private System.Nullable<System.DateTime> minimumDateField;

        private System.Nullable<System.DateTime> maximumDateField;
        
        public int Pk {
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
        
        public System.DateTime M1SysInsertDate {
            get {
                return this.m1SysInsertDateField;
            }
            set {
                this.m1SysInsertDateField = value;
            }
        }
        
        public int PkTriageProcess {
            get {
                return this.pkTriageProcessField;
            }
            set {
                this.pkTriageProcessField = value;
            }
        }
        
        public int PkTriageDiscriminatorClinicalProperty {
            get {
                return this.pkTriageDiscriminatorClinicalPropertyField;
            }
            set {
                this.pkTriageDiscriminatorClinicalPropertyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> BooleanValue {
            get {
                return this.booleanValueField;
            }
            set {
                this.booleanValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DatetimeValue {
            get {
                return this.datetimeValueField;
            }
            set {
                this.datetimeValueField = value;
            }
        }
        
        public TriageProcess TriageProcess {
            get {
                return this.triageProcessField;
            }
            set {
                this.triageProcessField = value;
            }
        }
        
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        public int PkDataType {
            get {
                return this.pkDataTypeField;
            }
            set {
                this.pkDataTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<float> MinimumValue {
            get {
                return this.minimumValueField;
            }
            set {
                this.minimumValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<float> MaximumValue {
            get {
                return this.maximumValueField;
            }
            set {
                this.maximumValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> MinimumDate {
            get {
                return this.minimumDateField;
            }
            set {
                this.minimumDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> MaximumDate {
            get {
                return this.maximumDateField;
            }
            set {
                this.maximumDateField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/urgency/")]
    public class TriageProcess {
        
        private int pkField;
        
        private byte[] m1SysRowVersionField;
        
        private System.DateTime m1SysInsertDateField;
        
        private System.Guid m1SysInsertUserField;

        private int pkEmergencyRoomEpisodeField;

        private System.Nullable<int> pkTriageFlowchartDiscriminatorField;

        private System.DateTime dateField;

        private string observationsField;

        private System.Nullable<int> triageDurationField;

        private System.Nullable<int> pkTriageFlowChartField;

        private System.Nullable<int> pkTriagePriorityLevelField;

        private TriageFlowchartDiscriminator triageFlowchartDiscriminatorField;

        private EmergencyRoomEpisodeTriage emergencyRoomEpisodeField;

        private EmergencyRoomEpisodeVitalSignsRecordLink[] emergencyRoomEpisodeVitalSignsRecordLinkField;

        private TriageProcessCustomFormLink[] triageProcessCustomFormLinksField;

        private TriageFlowchart triageFlowchartField;

        private TriagePriorityLevel triagePriorityLevelField;

        private TriageProcessDetail[] triageProcessDetailField;

        private TriageProcessClinicalPropertyValue[] triageProcessClinicalPropertyValueField;
        
        public int Pk {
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
        
        public System.DateTime M1SysInsertDate {
            get {
                return this.m1SysInsertDateField;
            }
            set {
                this.m1SysInsertDateField = value;
            }
        }
        
        public System.Guid M1SysInsertUser {
            get {
                return this.m1SysInsertUserField;
            }
            set {
                this.m1SysInsertUserField = value;
            }
        }
        
        public int PkEmergencyRoomEpisode {
            get {
                return this.pkEmergencyRoomEpisodeField;
            }
            set {
                this.pkEmergencyRoomEpisodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkTriageFlowchartDiscriminator {
            get {
                return this.pkTriageFlowchartDiscriminatorField;
            }
            set {
                this.pkTriageFlowchartDiscriminatorField = value;
            }
        }
        
        public System.DateTime Date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> TriageDuration {
            get {
                return this.triageDurationField;
            }
            set {
                this.triageDurationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkTriageFlowChart {
            get {
                return this.pkTriageFlowChartField;
            }
            set {
                this.pkTriageFlowChartField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkTriagePriorityLevel {
            get {
                return this.pkTriagePriorityLevelField;
            }
            set {
                this.pkTriagePriorityLevelField = value;
            }
        }
        
        public TriageFlowchartDiscriminator TriageFlowchartDiscriminator {
            get {
                return this.triageFlowchartDiscriminatorField;
            }
            set {
                this.triageFlowchartDiscriminatorField = value;
            }
        }
        
        public EmergencyRoomEpisodeTriage EmergencyRoomEpisode {
            get {
                return this.emergencyRoomEpisodeField;
            }
            set {
                this.emergencyRoomEpisodeField = value;
            }
        }
        
        public EmergencyRoomEpisodeVitalSignsRecordLink[] EmergencyRoomEpisodeVitalSignsRecordLink {
            get {
                return this.emergencyRoomEpisodeVitalSignsRecordLinkField;
            }
            set {
                this.emergencyRoomEpisodeVitalSignsRecordLinkField = value;
            }
        }
        
        public TriageProcessCustomFormLink[] TriageProcessCustomFormLinks {
            get {
                return this.triageProcessCustomFormLinksField;
            }
            set {
                this.triageProcessCustomFormLinksField = value;
            }
        }
        
        public TriageFlowchart TriageFlowchart {
            get {
                return this.triageFlowchartField;
            }
            set {
                this.triageFlowchartField = value;
            }
        }
        
        public TriagePriorityLevel TriagePriorityLevel {
            get {
                return this.triagePriorityLevelField;
            }
            set {
                this.triagePriorityLevelField = value;
            }
        }
        
        public TriageProcessDetail[] TriageProcessDetail {
            get {
                return this.triageProcessDetailField;
            }
            set {
                this.triageProcessDetailField = value;
            }
        }
        
        public TriageProcessClinicalPropertyValue[] TriageProcessClinicalPropertyValue {
            get {
                return this.triageProcessClinicalPropertyValueField;
            }
            set {
                this.triageProcessClinicalPropertyValueField = value;
            }
        }
    }
}
