namespace GarvaTec.LegacyServices.UrgencyService {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/urgency/")]
    public partial class PatientNursingPrescriptionNursingInterventionTypeLink {
        
        private int pkField;
        
        private byte[] m1SysRowVersionField;
        
        private System.Guid pkPatientNursingPrescriptionField;
        
        private long pkNursingInterventionTypeField;
        
        private CLI_PRESCRICOES_ENFERMAGEM_UTENTES cLI_PRESCRICOES_ENFERMAGEM_UTENTESField;
        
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
        
        public System.Guid PkPatientNursingPrescription {
            get {
                return this.pkPatientNursingPrescriptionField;
            }
            set {
                this.pkPatientNursingPrescriptionField = value;
            }
        }
        
        public long PkNursingInterventionType {
            get {
                return this.pkNursingInterventionTypeField;
            }
            set {
                this.pkNursingInterventionTypeField = value;
            }
        }

        public CLI_PRESCRICOES_ENFERMAGEM_UTENTES CLI_PRESCRICOES_ENFERMAGEM_UTENTES {
            get {
                return this.cLI_PRESCRICOES_ENFERMAGEM_UTENTESField;
            }
            set {
                this.cLI_PRESCRICOES_ENFERMAGEM_UTENTESField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/urgency/")]
    public partial class GetTriageProcessResultActionResult {
        
        private TriageProcessResultActionTypes actionTypeField;
        
        private string actionValueField;
        
        public TriageProcessResultActionTypes ActionType {
            get {
                return this.actionTypeField;
            }
            set {
                this.actionTypeField = value;
            }
        }
        
        public string ActionValue {
            get {
                return this.actionValueField;
            }
            set {
                this.actionValueField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/urgency/")]
    public partial class GetTriageProcessResultActionRequest {
        
        private System.Nullable<int> pkFlowchartField;
        
        private System.Nullable<int> pkFlowchartDescriminatorField;
        
        private int patientAgeField;
        
        private int pkOrganizationField;
        
        private CLI_AVALIACOES_SINAIS_VITAIS[] vitalSignRecordsField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkFlowchart {
            get {
                return this.pkFlowchartField;
            }
            set {
                this.pkFlowchartField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkFlowchartDescriminator {
            get {
                return this.pkFlowchartDescriminatorField;
            }
            set {
                this.pkFlowchartDescriminatorField = value;
            }
        }
        
        public int PatientAge {
            get {
                return this.patientAgeField;
            }
            set {
                this.patientAgeField = value;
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
        
        public CLI_AVALIACOES_SINAIS_VITAIS[] VitalSignRecords {
            get {
                return this.vitalSignRecordsField;
            }
            set {
                this.vitalSignRecordsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/urgency/")]
    public partial class CLI_AVALIACOES_SINAIS_VITAIS {
        
        private System.Guid pkField;
        
        private System.Guid pk_utenteField;
        
        private System.Nullable<System.Guid> pk_internamentoField;
        
        private System.DateTime dataField;
        
        private System.Nullable<double> temperaturaField;
        
        private System.Nullable<int> ta_sistolicaField;
        
        private System.Nullable<int> ta_diastolicaField;
        
        private System.Nullable<int> frequencia_cardiacaField;
        
        private System.Nullable<int> frequencia_respiratoriaField;
        
        private System.Nullable<int> dor_facesField;
        
        private System.Nullable<int> dor_numericaField;
        
        private System.Nullable<double> unidades_insulinaField;
        
        private System.Nullable<double> bh_administradoField;
        
        private System.Nullable<double> bh_eliminadoField;
        
        private System.Nullable<int> bh_tipoField;
        
        private System.Nullable<System.DateTime> data_insField;
        
        private string utilizador_insField;
        
        private System.Nullable<double> valor_glicemia_capilarField;
        
        private short estado_infoField;
        
        private string motivo_invalidacaoField;
        
        private System.Nullable<short> bh_via_administracaoField;
        
        private System.Nullable<short> bh_via_eliminacaoField;
        
        private System.Nullable<short> tipo_insulinaField;
        
        private System.Nullable<short> saturacao_oxigenioField;
        
        private System.Nullable<int> doses_glicose_hipertonicaField;
        
        private System.Nullable<int> pEFRField;
        
        private System.Nullable<short> pk_condicao_medicao_saturacao_oxigenioField;
        
        private System.Nullable<short> pk_ritmo_pulsoField;
        
        private System.Nullable<short> pk_cetonemiaField;
        
        private System.Nullable<decimal> valor_cetonemiaField;
        
        private PatientData cLI_UTENTESField;
        
        private EmergencyRoomEpisodeVitalSignsRecordLink[] emergencyRoomEpisodeVitalSignsRecordLinkField;
        
        private InPatientData inPatientDataField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_internamento {
            get {
                return this.pk_internamentoField;
            }
            set {
                this.pk_internamentoField = value;
            }
        }
        
        public System.DateTime Data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> Temperatura {
            get {
                return this.temperaturaField;
            }
            set {
                this.temperaturaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Ta_sistolica {
            get {
                return this.ta_sistolicaField;
            }
            set {
                this.ta_sistolicaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Ta_diastolica {
            get {
                return this.ta_diastolicaField;
            }
            set {
                this.ta_diastolicaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Frequencia_cardiaca {
            get {
                return this.frequencia_cardiacaField;
            }
            set {
                this.frequencia_cardiacaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Frequencia_respiratoria {
            get {
                return this.frequencia_respiratoriaField;
            }
            set {
                this.frequencia_respiratoriaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Dor_faces {
            get {
                return this.dor_facesField;
            }
            set {
                this.dor_facesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Dor_numerica {
            get {
                return this.dor_numericaField;
            }
            set {
                this.dor_numericaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> Unidades_insulina {
            get {
                return this.unidades_insulinaField;
            }
            set {
                this.unidades_insulinaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> Bh_administrado {
            get {
                return this.bh_administradoField;
            }
            set {
                this.bh_administradoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> Bh_eliminado {
            get {
                return this.bh_eliminadoField;
            }
            set {
                this.bh_eliminadoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Bh_tipo {
            get {
                return this.bh_tipoField;
            }
            set {
                this.bh_tipoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Data_ins {
            get {
                return this.data_insField;
            }
            set {
                this.data_insField = value;
            }
        }
        
        public string utilizador_ins {
            get {
                return this.utilizador_insField;
            }
            set {
                this.utilizador_insField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> Valor_glicemia_capilar {
            get {
                return this.valor_glicemia_capilarField;
            }
            set {
                this.valor_glicemia_capilarField = value;
            }
        }
        
        public short Estado_info {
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> Bh_via_administracao {
            get {
                return this.bh_via_administracaoField;
            }
            set {
                this.bh_via_administracaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> Bh_via_eliminacao {
            get {
                return this.bh_via_eliminacaoField;
            }
            set {
                this.bh_via_eliminacaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> Tipo_insulina {
            get {
                return this.tipo_insulinaField;
            }
            set {
                this.tipo_insulinaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> Saturacao_oxigenio {
            get {
                return this.saturacao_oxigenioField;
            }
            set {
                this.saturacao_oxigenioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Doses_glicose_hipertonica {
            get {
                return this.doses_glicose_hipertonicaField;
            }
            set {
                this.doses_glicose_hipertonicaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PEFR {
            get {
                return this.pEFRField;
            }
            set {
                this.pEFRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> Pk_condicao_medicao_saturacao_oxigenio {
            get {
                return this.pk_condicao_medicao_saturacao_oxigenioField;
            }
            set {
                this.pk_condicao_medicao_saturacao_oxigenioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> Pk_ritmo_pulso {
            get {
                return this.pk_ritmo_pulsoField;
            }
            set {
                this.pk_ritmo_pulsoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> Pk_cetonemia {
            get {
                return this.pk_cetonemiaField;
            }
            set {
                this.pk_cetonemiaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Valor_cetonemia {
            get {
                return this.valor_cetonemiaField;
            }
            set {
                this.valor_cetonemiaField = value;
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
        
        public EmergencyRoomEpisodeVitalSignsRecordLink[] EmergencyRoomEpisodeVitalSignsRecordLink {
            get {
                return this.emergencyRoomEpisodeVitalSignsRecordLinkField;
            }
            set {
                this.emergencyRoomEpisodeVitalSignsRecordLinkField = value;
            }
        }
        
        public InPatientData InPatientData {
            get {
                return this.inPatientDataField;
            }
            set {
                this.inPatientDataField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/urgency/")]
    public partial class PatientData {
        
        private System.Guid pkField;
        
        private long npField;
        
        private string nomeField;
        
        private System.Guid pk_instalacaoField;
        
        private System.Guid pk_organizacaoField;
        
        private System.Nullable<System.DateTime> data_nField;
        
        private System.Nullable<bool> sexoField;
        
        private byte[] fotografiaField;
        
        private string nome_pesquisaField;
        
        private string anotacoes_clinicas_RTFField;
        
        private int m1SysClKeyField;
        
        private System.Nullable<long> nICSField;
        
        private CLI_AVALIACOES_SINAIS_VITAIS[] cLI_AVALIACOES_SINAIS_VITAISField;
        
        private InPatientData[] cLI_INTERNAMENTOS_UTENTESField;
        
        public System.Guid Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        public long Np {
            get {
                return this.npField;
            }
            set {
                this.npField = value;
            }
        }
        
        public string Nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
            }
        }
        
        public System.Guid Pk_instalacao {
            get {
                return this.pk_instalacaoField;
            }
            set {
                this.pk_instalacaoField = value;
            }
        }
        
        public System.Guid Pk_organizacao {
            get {
                return this.pk_organizacaoField;
            }
            set {
                this.pk_organizacaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Data_n {
            get {
                return this.data_nField;
            }
            set {
                this.data_nField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Sexo {
            get {
                return this.sexoField;
            }
            set {
                this.sexoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Fotografia {
            get {
                return this.fotografiaField;
            }
            set {
                this.fotografiaField = value;
            }
        }
        
        public string Nome_pesquisa {
            get {
                return this.nome_pesquisaField;
            }
            set {
                this.nome_pesquisaField = value;
            }
        }
        
        public string Anotacoes_clinicas_RTF {
            get {
                return this.anotacoes_clinicas_RTFField;
            }
            set {
                this.anotacoes_clinicas_RTFField = value;
            }
        }
        
        public int M1SysClKey {
            get {
                return this.m1SysClKeyField;
            }
            set {
                this.m1SysClKeyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> NICS {
            get {
                return this.nICSField;
            }
            set {
                this.nICSField = value;
            }
        }
        
        public CLI_AVALIACOES_SINAIS_VITAIS[] CLI_AVALIACOES_SINAIS_VITAIS {
            get {
                return this.cLI_AVALIACOES_SINAIS_VITAISField;
            }
            set {
                this.cLI_AVALIACOES_SINAIS_VITAISField = value;
            }
        }
        
        public InPatientData[] CLI_INTERNAMENTOS_UTENTES {
            get {
                return this.cLI_INTERNAMENTOS_UTENTESField;
            }
            set {
                this.cLI_INTERNAMENTOS_UTENTESField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/urgency/")]
    public partial class CLI_CIRURGIAS_UTENTE {
        
        private System.Guid pkField;
        
        private System.Guid pk_utenteField;
        
        private System.DateTime dataField;
        
        private System.Nullable<System.Guid> pk_tecnica_cirurgicaField;
        
        private System.Nullable<System.Guid> pk_actividade_protocoloField;
        
        private string relatorio_txtField;
        
        private string utilizador_insField;
        
        private System.DateTime data_insField;
        
        private short estado_infoField;
        
        private string motivo_invalidacaoField;
        
        private System.Nullable<System.Guid> pk_marcacao_cirurgiaField;
        
        private System.Nullable<System.DateTime> hora_inicioField;
        
        private System.Nullable<System.DateTime> hora_fimField;
        
        private System.Nullable<System.Guid> pk_bloco_operatorioField;
        
        private System.Nullable<System.Guid> pk_tipo_anestesiaField;
        
        private System.Nullable<System.Guid> pk_documentoField;
        
        private System.Nullable<long> numero_cirurgiaField;
        
        private string numero_videoField;
        
        private string descricao_cirurgiaField;
        
        private string diagnostico_para_relatorioField;
        
        private System.Nullable<int> tempo_incapacidadeField;
        
        private System.Nullable<byte> pk_ladoField;
        
        private System.Nullable<System.Guid> pk_episodio_cirurgicoField;
        
        private System.Nullable<System.Guid> pk_posicionamento_utenteField;
        
        private System.Nullable<System.Guid> pk_acesso_venoso_localField;
        
        private System.Nullable<System.Guid> pk_cateter_perifericoField;
        
        private System.Nullable<System.Guid> pk_desinfectante_peleField;
        
        private System.Nullable<System.Guid> pk_local_garroteField;
        
        private System.Nullable<System.DateTime> hora_inicio_garroteField;
        
        private System.Nullable<System.DateTime> hora_fim_garroteField;
        
        private System.Nullable<System.Guid> pk_tipo_diatermiaField;
        
        private string local_placa_diatermiaField;
        
        private System.Nullable<System.Guid> pk_tipo_drenoField;
        
        private string local_drenoField;
        
        private System.Nullable<int> volume_drenadoField;
        
        private System.Nullable<int> pk_tipo_secrecaoField;
        
        private string sutura_peleField;
        
        private string pensoField;
        
        private System.Nullable<bool> recolhidas_amostra_para_analiseField;
        
        private System.Nullable<System.Guid> pk_local_analiseField;
        
        private string observacoes_produto_recolhidoField;
        
        private string descricao_laboratorioField;
        
        private CLI_EPISODIOS_CIRURGICOS cLI_EPISODIOS_CIRURGICOSField;
        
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
        
        public System.DateTime Data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_tecnica_cirurgica {
            get {
                return this.pk_tecnica_cirurgicaField;
            }
            set {
                this.pk_tecnica_cirurgicaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_actividade_protocolo {
            get {
                return this.pk_actividade_protocoloField;
            }
            set {
                this.pk_actividade_protocoloField = value;
            }
        }
        
        public string Relatorio_txt {
            get {
                return this.relatorio_txtField;
            }
            set {
                this.relatorio_txtField = value;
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
        
        public System.DateTime Data_ins {
            get {
                return this.data_insField;
            }
            set {
                this.data_insField = value;
            }
        }
        
        public short Estado_info {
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
        public System.Nullable<System.DateTime> Hora_inicio {
            get {
                return this.hora_inicioField;
            }
            set {
                this.hora_inicioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Hora_fim {
            get {
                return this.hora_fimField;
            }
            set {
                this.hora_fimField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_bloco_operatorio {
            get {
                return this.pk_bloco_operatorioField;
            }
            set {
                this.pk_bloco_operatorioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_tipo_anestesia {
            get {
                return this.pk_tipo_anestesiaField;
            }
            set {
                this.pk_tipo_anestesiaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_documento {
            get {
                return this.pk_documentoField;
            }
            set {
                this.pk_documentoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> Numero_cirurgia {
            get {
                return this.numero_cirurgiaField;
            }
            set {
                this.numero_cirurgiaField = value;
            }
        }
        
        public string Numero_video {
            get {
                return this.numero_videoField;
            }
            set {
                this.numero_videoField = value;
            }
        }
        
        public string Descricao_cirurgia {
            get {
                return this.descricao_cirurgiaField;
            }
            set {
                this.descricao_cirurgiaField = value;
            }
        }
        
        public string Diagnostico_para_relatorio {
            get {
                return this.diagnostico_para_relatorioField;
            }
            set {
                this.diagnostico_para_relatorioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Tempo_incapacidade {
            get {
                return this.tempo_incapacidadeField;
            }
            set {
                this.tempo_incapacidadeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<byte> Pk_lado {
            get {
                return this.pk_ladoField;
            }
            set {
                this.pk_ladoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_episodio_cirurgico {
            get {
                return this.pk_episodio_cirurgicoField;
            }
            set {
                this.pk_episodio_cirurgicoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_posicionamento_utente {
            get {
                return this.pk_posicionamento_utenteField;
            }
            set {
                this.pk_posicionamento_utenteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_acesso_venoso_local {
            get {
                return this.pk_acesso_venoso_localField;
            }
            set {
                this.pk_acesso_venoso_localField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_cateter_periferico {
            get {
                return this.pk_cateter_perifericoField;
            }
            set {
                this.pk_cateter_perifericoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_desinfectante_pele {
            get {
                return this.pk_desinfectante_peleField;
            }
            set {
                this.pk_desinfectante_peleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_local_garrote {
            get {
                return this.pk_local_garroteField;
            }
            set {
                this.pk_local_garroteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Hora_inicio_garrote {
            get {
                return this.hora_inicio_garroteField;
            }
            set {
                this.hora_inicio_garroteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Hora_fim_garrote {
            get {
                return this.hora_fim_garroteField;
            }
            set {
                this.hora_fim_garroteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_tipo_diatermia {
            get {
                return this.pk_tipo_diatermiaField;
            }
            set {
                this.pk_tipo_diatermiaField = value;
            }
        }
        
        public string Local_placa_diatermia {
            get {
                return this.local_placa_diatermiaField;
            }
            set {
                this.local_placa_diatermiaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_tipo_dreno {
            get {
                return this.pk_tipo_drenoField;
            }
            set {
                this.pk_tipo_drenoField = value;
            }
        }
        
        public string Local_dreno {
            get {
                return this.local_drenoField;
            }
            set {
                this.local_drenoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Volume_drenado {
            get {
                return this.volume_drenadoField;
            }
            set {
                this.volume_drenadoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Pk_tipo_secrecao {
            get {
                return this.pk_tipo_secrecaoField;
            }
            set {
                this.pk_tipo_secrecaoField = value;
            }
        }
        
        public string Sutura_pele {
            get {
                return this.sutura_peleField;
            }
            set {
                this.sutura_peleField = value;
            }
        }
        
        public string Penso {
            get {
                return this.pensoField;
            }
            set {
                this.pensoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Recolhidas_amostra_para_analise {
            get {
                return this.recolhidas_amostra_para_analiseField;
            }
            set {
                this.recolhidas_amostra_para_analiseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_local_analise {
            get {
                return this.pk_local_analiseField;
            }
            set {
                this.pk_local_analiseField = value;
            }
        }
        
        public string Observacoes_produto_recolhido {
            get {
                return this.observacoes_produto_recolhidoField;
            }
            set {
                this.observacoes_produto_recolhidoField = value;
            }
        }
        
        public string Descricao_laboratorio {
            get {
                return this.descricao_laboratorioField;
            }
            set {
                this.descricao_laboratorioField = value;
            }
        }
        
        public CLI_EPISODIOS_CIRURGICOS CLI_EPISODIOS_CIRURGICOS {
            get {
                return this.cLI_EPISODIOS_CIRURGICOSField;
            }
            set {
                this.cLI_EPISODIOS_CIRURGICOSField = value;
            }
        }
    }
}
