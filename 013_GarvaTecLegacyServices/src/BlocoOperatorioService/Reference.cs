namespace GarvaTec.LegacyServices.BlocoOperatorioService {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.example/blocooperatorio/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CLI_EPISODIOS_CIRURGICOS {
        
        private System.Guid pkField;
        
        private System.Guid pk_utenteField;
        
        private System.Nullable<System.Guid> pk_tecnica_cirurgicaField;
        
        private System.Nullable<System.Guid> pk_cirurgiaoField;
        
        private System.DateTime data_episodio_cirurgicoField;
        
        private string observacoesField;
        
        private System.Nullable<System.DateTime> data_altaField;
        
        private System.Nullable<long> pk_destino_apos_altaField;
        
        private System.Nullable<long> pk_motivo_altaField;
        
        private System.Nullable<System.Guid> pk_marcacao_multiplaField;

        private System.Nullable<System.Guid> pk_internamentoField;

        private string observacoes_outros_meios_tecnicosField;
        
        private string observacoes_outros_cuidados_pre_operatoriosField;
        
        private System.Nullable<bool> meios_tecnicos_protocolaresField;
        
        private System.Nullable<bool> cuidados_pre_operatorios_protocolaresField;

        private System.Nullable<System.DateTime> duracaoField;

        private System.Nullable<System.Guid> pk_tipo_anestesiaField;

        private System.Nullable<System.Guid> pk_marcacaoField;

        private System.Nullable<System.DateTime> data_fimField;

        private System.Nullable<System.Guid> pk_anestesistaField;

        private System.Nullable<System.Guid> pk_episodio_cirurgico_originalField;

        private System.Nullable<int> pk_motivo_recirurgiaField;

        private string utilizador_insField;

        private System.Nullable<System.DateTime> data_insField;

        private System.Nullable<short> estado_infoField;

        private string motivo_invalidacaoField;
        
        private int m1SysClKeyField;

        private bool episodio_canceladoField;

        private System.Nullable<short> pk_motivo_cancelamento_episodio_cirurgicoField;

        private System.Nullable<int> pk_unidade_organicaField;

        private System.Nullable<int> pk_organizacaoField;

        private System.Nullable<int> pk_especialidadeField;

        private System.Nullable<short> pk_tipo_cirurgiaField;

        private STD_TIPOS_ANESTESIAS sTD_TIPOS_ANESTESIASField;

        private SurgeryType surgeryTypeField;

        private SurgeryEpisodeStateLog[] surgeryEpisodeStateLogField;

        private SurgeryRequest[] surgeryRequestField;

        private SurgicalEpisodeReport[] surgicalReportField;

        private CLI_CIRURGIAS_UTENTE[] cLI_CIRURGIAS_UTENTEField;
        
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
        public System.Nullable<System.Guid> Pk_tecnica_cirurgica {
            get {
                return this.pk_tecnica_cirurgicaField;
            }
            set {
                this.pk_tecnica_cirurgicaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_cirurgiao {
            get {
                return this.pk_cirurgiaoField;
            }
            set {
                this.pk_cirurgiaoField = value;
            }
        }
        
        public System.DateTime data_episodio_cirurgico {
            get {
                return this.data_episodio_cirurgicoField;
            }
            set {
                this.data_episodio_cirurgicoField = value;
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
        public System.Nullable<System.DateTime> Data_alta {
            get {
                return this.data_altaField;
            }
            set {
                this.data_altaField = value;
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
        public System.Nullable<System.Guid> Pk_marcacao_multipla {
            get {
                return this.pk_marcacao_multiplaField;
            }
            set {
                this.pk_marcacao_multiplaField = value;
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

        public string Observacoes_outros_meios_tecnicos {
            get {
                return this.observacoes_outros_meios_tecnicosField;
            }
            set {
                this.observacoes_outros_meios_tecnicosField = value;
            }
        }
        
        public string Observacoes_outros_cuidados_pre_operatorios {
            get {
                return this.observacoes_outros_cuidados_pre_operatoriosField;
            }
            set {
                this.observacoes_outros_cuidados_pre_operatoriosField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Meios_tecnicos_protocolares {
            get {
                return this.meios_tecnicos_protocolaresField;
            }
            set {
                this.meios_tecnicos_protocolaresField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Cuidados_pre_operatorios_protocolares {
            get {
                return this.cuidados_pre_operatorios_protocolaresField;
            }
            set {
                this.cuidados_pre_operatorios_protocolaresField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Duracao {
            get {
                return this.duracaoField;
            }
            set {
                this.duracaoField = value;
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
        public System.Nullable<System.Guid> Pk_marcacao {
            get {
                return this.pk_marcacaoField;
            }
            set {
                this.pk_marcacaoField = value;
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
        public System.Nullable<System.Guid> Pk_anestesista {
            get {
                return this.pk_anestesistaField;
            }
            set {
                this.pk_anestesistaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_episodio_cirurgico_original {
            get {
                return this.pk_episodio_cirurgico_originalField;
            }
            set {
                this.pk_episodio_cirurgico_originalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Pk_motivo_recirurgia {
            get {
                return this.pk_motivo_recirurgiaField;
            }
            set {
                this.pk_motivo_recirurgiaField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Data_ins {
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
        
        public int M1SysClKey {
            get {
                return this.m1SysClKeyField;
            }
            set {
                this.m1SysClKeyField = value;
            }
        }
        
        public bool Episodio_cancelado {
            get {
                return this.episodio_canceladoField;
            }
            set {
                this.episodio_canceladoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> Pk_motivo_cancelamento_episodio_cirurgico {
            get {
                return this.pk_motivo_cancelamento_episodio_cirurgicoField;
            }
            set {
                this.pk_motivo_cancelamento_episodio_cirurgicoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Pk_unidade_organica {
            get {
                return this.pk_unidade_organicaField;
            }
            set {
                this.pk_unidade_organicaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Pk_organizacao {
            get {
                return this.pk_organizacaoField;
            }
            set {
                this.pk_organizacaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Pk_especialidade {
            get {
                return this.pk_especialidadeField;
            }
            set {
                this.pk_especialidadeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> Pk_tipo_cirurgia {
            get {
                return this.pk_tipo_cirurgiaField;
            }
            set {
                this.pk_tipo_cirurgiaField = value;
            }
        }
        
        public STD_TIPOS_ANESTESIAS STD_TIPOS_ANESTESIAS {
            get {
                return this.sTD_TIPOS_ANESTESIASField;
            }
            set {
                this.sTD_TIPOS_ANESTESIASField = value;
            }
        }
        
        public SurgeryType SurgeryType {
            get {
                return this.surgeryTypeField;
            }
            set {
                this.surgeryTypeField = value;
            }
        }
        
        public SurgeryEpisodeStateLog[] SurgeryEpisodeStateLog {
            get {
                return this.surgeryEpisodeStateLogField;
            }
            set {
                this.surgeryEpisodeStateLogField = value;
            }
        }
        
        public SurgeryRequest[] SurgeryRequest {
            get {
                return this.surgeryRequestField;
            }
            set {
                this.surgeryRequestField = value;
            }
        }
        
        public SurgicalEpisodeReport[] SurgicalReport {
            get {
                return this.surgicalReportField;
            }
            set {
                this.surgicalReportField = value;
            }
        }
        
        public CLI_CIRURGIAS_UTENTE[] CLI_CIRURGIAS_UTENTE {
            get {
                return this.cLI_CIRURGIAS_UTENTEField;
            }
            set {
                this.cLI_CIRURGIAS_UTENTEField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.example/blocooperatorio/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class STD_TIPOS_ANESTESIAS {
        
        private System.Guid pkField;
        
        private string nomeField;
        
        private int m1SysClKeyField;
        
        public System.Guid Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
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
        
        public int M1SysClKey {
            get {
                return this.m1SysClKeyField;
            }
            set {
                this.m1SysClKeyField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.example/blocooperatorio/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SurgeryType {
        
        private short pkField;
        
        private byte[] m1SysRowVersionField;
        
        private bool m1SysDeletedField;
        
        private string nameField;
        
        public short Pk {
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
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.example/blocooperatorio/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SurgeryRequest {
        
        private int pkField;
        
        private byte[] m1SysRowVersionField;
        
        private bool m1SysDeletedField;
        
        private int pkPatientField;
        
        private long m1SysInsertUserField;
        
        private System.DateTime m1SysInsertDateField;
        
        private int pkSurgicalEpisodeField;
        
        private System.DateTime proposedDateField;
        
        private int pkOrganicUnitField;
        
        private System.DateTime expectedDurationField;
        
        private System.Nullable<short> expectedInpatientEpisodeDurationField;
        
        private System.Nullable<int> pkAnesthesiaTypeField;
        
        private short pkSurgeryTypeField;
        
        private string observationsField;
        
        private bool requiresCostQuoteField;
        
        private bool requiresIntensiveCareUnitField;
        
        private System.Nullable<short> intensiveCareUnitDurationField;
        
        private bool isCancelledField;
        
        private bool requiresBloodTransfusionField;
        
        private System.Nullable<short> bloodTransfusionUnitsField;
        
        private bool requiresExternalTechnicianField;
        
        private short pkSurgerySchedulingTypeField;
        
        private bool followsProtocolField;
        
        private int pkSpecialtyField;
        
        private SurgeryRequestBilling surgeryRequestBillingField;
        
        private CLI_EPISODIOS_CIRURGICOS surgicalEpisodeField;
        
        private STD_ESPECIALIDADES specialtyField;
        
        private SurgeryRequestClinicalProcedure[] surgeryRequestClinicalProcedureField;
        
        private SurgeryRequestDevice[] surgeryRequestDeviceField;
        
        private SurgeryRequestExamRequestLink[] surgeryRequestExamRequestLinkField;
        
        private SurgeryRequestHealthProblem[] surgeryRequestHealthProblemField;
        
        private SurgeryRequestSpecificNeed[] surgeryRequestSpecificNeedField;
        
        private SurgeryRequestTeamMember[] surgeryRequestTeamMemberField;
        
        private SurgeryRequestClinicalProcedureTemplateLink[] surgeryRequestClinicalProcedureTemplateLinkField;
        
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
        
        public long M1SysInsertUser {
            get {
                return this.m1SysInsertUserField;
            }
            set {
                this.m1SysInsertUserField = value;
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
        
        public int PkSurgicalEpisode {
            get {
                return this.pkSurgicalEpisodeField;
            }
            set {
                this.pkSurgicalEpisodeField = value;
            }
        }
        
        public System.DateTime ProposedDate {
            get {
                return this.proposedDateField;
            }
            set {
                this.proposedDateField = value;
            }
        }
        
        public int PkOrganicUnit {
            get {
                return this.pkOrganicUnitField;
            }
            set {
                this.pkOrganicUnitField = value;
            }
        }
        
        public System.DateTime ExpectedDuration {
            get {
                return this.expectedDurationField;
            }
            set {
                this.expectedDurationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> ExpectedInpatientEpisodeDuration {
            get {
                return this.expectedInpatientEpisodeDurationField;
            }
            set {
                this.expectedInpatientEpisodeDurationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkAnesthesiaType {
            get {
                return this.pkAnesthesiaTypeField;
            }
            set {
                this.pkAnesthesiaTypeField = value;
            }
        }
        
        public short PkSurgeryType {
            get {
                return this.pkSurgeryTypeField;
            }
            set {
                this.pkSurgeryTypeField = value;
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
        
        public bool RequiresCostQuote {
            get {
                return this.requiresCostQuoteField;
            }
            set {
                this.requiresCostQuoteField = value;
            }
        }
        
        public bool RequiresIntensiveCareUnit {
            get {
                return this.requiresIntensiveCareUnitField;
            }
            set {
                this.requiresIntensiveCareUnitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> IntensiveCareUnitDuration {
            get {
                return this.intensiveCareUnitDurationField;
            }
            set {
                this.intensiveCareUnitDurationField = value;
            }
        }
        
        public bool IsCancelled {
            get {
                return this.isCancelledField;
            }
            set {
                this.isCancelledField = value;
            }
        }
        
        public bool RequiresBloodTransfusion {
            get {
                return this.requiresBloodTransfusionField;
            }
            set {
                this.requiresBloodTransfusionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> BloodTransfusionUnits {
            get {
                return this.bloodTransfusionUnitsField;
            }
            set {
                this.bloodTransfusionUnitsField = value;
            }
        }
        
        public bool RequiresExternalTechnician {
            get {
                return this.requiresExternalTechnicianField;
            }
            set {
                this.requiresExternalTechnicianField = value;
            }
        }
        
        public short PkSurgerySchedulingType {
            get {
                return this.pkSurgerySchedulingTypeField;
            }
            set {
                this.pkSurgerySchedulingTypeField = value;
            }
        }
        
        public bool FollowsProtocol {
            get {
                return this.followsProtocolField;
            }
            set {
                this.followsProtocolField = value;
            }
        }
        
        public int PkSpecialty {
            get {
                return this.pkSpecialtyField;
            }
            set {
                this.pkSpecialtyField = value;
            }
        }
        
        public SurgeryRequestBilling SurgeryRequestBilling {
            get {
                return this.surgeryRequestBillingField;
            }
            set {
                this.surgeryRequestBillingField = value;
            }
        }
        
        public CLI_EPISODIOS_CIRURGICOS SurgicalEpisode {
            get {
                return this.surgicalEpisodeField;
            }
            set {
                this.surgicalEpisodeField = value;
            }
        }
        
        public STD_ESPECIALIDADES Specialty {
            get {
                return this.specialtyField;
            }
            set {
                this.specialtyField = value;
            }
        }
        
        public SurgeryRequestClinicalProcedure[] SurgeryRequestClinicalProcedure {
            get {
                return this.surgeryRequestClinicalProcedureField;
            }
            set {
                this.surgeryRequestClinicalProcedureField = value;
            }
        }
        
        public SurgeryRequestDevice[] SurgeryRequestDevice {
            get {
                return this.surgeryRequestDeviceField;
            }
            set {
                this.surgeryRequestDeviceField = value;
            }
        }
        
        public SurgeryRequestExamRequestLink[] SurgeryRequestExamRequestLink {
            get {
                return this.surgeryRequestExamRequestLinkField;
            }
            set {
                this.surgeryRequestExamRequestLinkField = value;
            }
        }
        
        public SurgeryRequestHealthProblem[] SurgeryRequestHealthProblem {
            get {
                return this.surgeryRequestHealthProblemField;
            }
            set {
                this.surgeryRequestHealthProblemField = value;
            }
        }
        
        public SurgeryRequestSpecificNeed[] SurgeryRequestSpecificNeed {
            get {
                return this.surgeryRequestSpecificNeedField;
            }
            set {
                this.surgeryRequestSpecificNeedField = value;
            }
        }
        
        public SurgeryRequestTeamMember[] SurgeryRequestTeamMember {
            get {
                return this.surgeryRequestTeamMemberField;
            }
            set {
                this.surgeryRequestTeamMemberField = value;
            }
        }
        
        public SurgeryRequestClinicalProcedureTemplateLink[] SurgeryRequestClinicalProcedureTemplateLink {
            get {
                return this.surgeryRequestClinicalProcedureTemplateLinkField;
            }
            set {
                this.surgeryRequestClinicalProcedureTemplateLinkField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.example/blocooperatorio/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SurgeryRequestBilling {
        
        private System.Nullable<System.Guid> pkPatientHealthPlanField;
        
        private System.Nullable<System.Guid> pkPatientEntityField;
        
        private bool isPatientFullPayerField;
        
        private System.Nullable<double> forcedFixedValueField;
        
        private int pkSurgeryRequestField;
        
        private byte[] m1SysRowVersionField;
        
        private SurgeryRequest surgeryRequestField;
        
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
        
        public bool IsPatientFullPayer {
            get {
                return this.isPatientFullPayerField;
            }
            set {
                this.isPatientFullPayerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> ForcedFixedValue {
            get {
                return this.forcedFixedValueField;
            }
            set {
                this.forcedFixedValueField = value;
            }
        }
        
        public int PkSurgeryRequest {
            get {
                return this.pkSurgeryRequestField;
            }
            set {
                this.pkSurgeryRequestField = value;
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
        
        public SurgeryRequest SurgeryRequest {
            get {
                return this.surgeryRequestField;
            }
            set {
                this.surgeryRequestField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.example/blocooperatorio/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class STD_ESPECIALIDADES {
        
        private System.Guid pkField;
        
        private string nomeField;
        
        private System.Nullable<System.Guid> tipoField;
        
        private System.Nullable<long> codigo_igifField;
        
        private string codigo_referenciacao_primeira_consultaField;
        
        private string codigo_referenciacao_outras_consultaField;
        
        private string codigo_referenciacao_primeira_consulta_ipssField;
        
        private string codigo_referenciacao_outras_consultas_ipssField;
        
        private string codigo_referenciacao_primeira_consulta_rede_convencionadosField;
        
        private string codigo_referenciacao_outras_consultas_rede_convencionadosField;
        
        private System.Nullable<bool> activa_emissao_rede_convencionadosField;
        
        private string codigo_cthField;
        
        private string codigo_valenciaField;
        
        private System.Nullable<bool> nome_oficialField;
        
        private string codigo_especialidade_receitasField;
        
        private System.Nullable<bool> de_sistemaField;
        
        private System.Nullable<int> idade_maxima_marcacaoField;
        
        private string codigo_PEMField;
        
        private int m1SysClKeyField;
        
        public System.Guid Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Tipo {
            get {
                return this.tipoField;
            }
            set {
                this.tipoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> codigo_igif {
            get {
                return this.codigo_igifField;
            }
            set {
                this.codigo_igifField = value;
            }
        }
        
        public string codigo_referenciacao_primeira_consulta {
            get {
                return this.codigo_referenciacao_primeira_consultaField;
            }
            set {
                this.codigo_referenciacao_primeira_consultaField = value;
            }
        }
        
        public string codigo_referenciacao_outras_consulta {
            get {
                return this.codigo_referenciacao_outras_consultaField;
            }
            set {
                this.codigo_referenciacao_outras_consultaField = value;
            }
        }
        
        public string Codigo_referenciacao_primeira_consulta_ipss {
            get {
                return this.codigo_referenciacao_primeira_consulta_ipssField;
            }
            set {
                this.codigo_referenciacao_primeira_consulta_ipssField = value;
            }
        }
        
        public string Codigo_referenciacao_outras_consultas_ipss {
            get {
                return this.codigo_referenciacao_outras_consultas_ipssField;
            }
            set {
                this.codigo_referenciacao_outras_consultas_ipssField = value;
            }
        }
        
        public string codigo_referenciacao_primeira_consulta_rede_convencionados {
            get {
                return this.codigo_referenciacao_primeira_consulta_rede_convencionadosField;
            }
            set {
                this.codigo_referenciacao_primeira_consulta_rede_convencionadosField = value;
            }
        }
        
        public string codigo_referenciacao_outras_consultas_rede_convencionados {
            get {
                return this.codigo_referenciacao_outras_consultas_rede_convencionadosField;
            }
            set {
                this.codigo_referenciacao_outras_consultas_rede_convencionadosField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Activa_emissao_rede_convencionados {
            get {
                return this.activa_emissao_rede_convencionadosField;
            }
            set {
                this.activa_emissao_rede_convencionadosField = value;
            }
        }
        
        public string Codigo_cth {
            get {
                return this.codigo_cthField;
            }
            set {
                this.codigo_cthField = value;
            }
        }
        
        public string Codigo_valencia {
            get {
                return this.codigo_valenciaField;
            }
            set {
                this.codigo_valenciaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Nome_oficial {
            get {
                return this.nome_oficialField;
            }
            set {
                this.nome_oficialField = value;
            }
        }
        
        public string Codigo_especialidade_receitas {
            get {
                return this.codigo_especialidade_receitasField;
            }
            set {
                this.codigo_especialidade_receitasField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> De_sistema {
            get {
                return this.de_sistemaField;
            }
            set {
                this.de_sistemaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Idade_maxima_marcacao {
            get {
                return this.idade_maxima_marcacaoField;
            }
            set {
                this.idade_maxima_marcacaoField = value;
            }
        }
        
        public string Codigo_PEM {
            get {
                return this.codigo_PEMField;
            }
            set {
                this.codigo_PEMField = value;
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
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.example/blocooperatorio/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SurgeryRequestClinicalProcedure {
        
        private int pkField;
        
        private byte[] m1SysRowVersionField;
        
        private bool m1SysDeletedField;
        
        private long m1SysInsertUserField;
        
        private System.DateTime m1SysInsertDateField;
        
        private int pkSurgeryRequestField;
        
        private bool isMainProcedureField;
        
        private System.Guid pkClinicalProcedureField;
        
        private System.Nullable<byte> pkSideField;
        
        private SurgeryRequest surgeryRequestField;
        
        private SurgeryRequestClinicalProcedureBilling surgeryRequestClinicalProcedureBillingField;
        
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
        
        public bool M1SysDeleted {
            get {
                return this.m1SysDeletedField;
            }
            set {
                this.m1SysDeletedField = value;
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
        
        public System.DateTime M1SysInsertDate {
            get {
                return this.m1SysInsertDateField;
            }
            set {
                this.m1SysInsertDateField = value;
            }
        }
        
        public int PkSurgeryRequest {
            get {
                return this.pkSurgeryRequestField;
            }
            set {
                this.pkSurgeryRequestField = value;
            }
        }
        
        public bool IsMainProcedure {
            get {
                return this.isMainProcedureField;
            }
            set {
                this.isMainProcedureField = value;
            }
        }
        
        public System.Guid PkClinicalProcedure {
            get {
                return this.pkClinicalProcedureField;
            }
            set {
                this.pkClinicalProcedureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<byte> PkSide {
            get {
                return this.pkSideField;
            }
            set {
                this.pkSideField = value;
            }
        }
        
        public SurgeryRequest SurgeryRequest {
            get {
                return this.surgeryRequestField;
            }
            set {
                this.surgeryRequestField = value;
            }
        }
        
        public SurgeryRequestClinicalProcedureBilling SurgeryRequestClinicalProcedureBilling {
            get {
                return this.surgeryRequestClinicalProcedureBillingField;
            }
            set {
                this.surgeryRequestClinicalProcedureBillingField = value;
            }
        }
    }
}
