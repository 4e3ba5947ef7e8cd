namespace GarvaTec.LegacyServices.ProcessoClinicoService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinico/")]
    public partial class ActualizaPatologiasReturn {
        
        private string[] sProtocolosField;
        
        private DSPatologiasUtente dsPatologiasField;
        
        public string[] sProtocolos {
            get {
                return this.sProtocolosField;
            }
            set {
                this.sProtocolosField = value;
            }
        }
        
        public DSPatologiasUtente dsPatologias {
            get {
                return this.dsPatologiasField;
            }
            set {
                this.dsPatologiasField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinico/")]
    public partial class PathologyInfo {
        
        private System.Guid pkField;
        
        private string codeField;
        
        private string nameField;
        
        public System.Guid Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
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
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinico/")]
    public partial class IntervencoesFisioterapia {
        
        private System.Guid pkField;
        
        private System.Guid pkPrescricaoField;
        
        private string descricaoField;
        
        private System.DateTime data_realizacao_cancelamentoField;
        
        private System.DateTime dataField;
        
        private short pk_estado_planificacaoField;
        
        private string estadoField;
        
        private string zonaAnatomicaField;
        
        private System.Nullable<System.Guid> pk_agrupadorField;
        
        private bool pai_agrupadorField;
        
        private System.Guid pk_utilizador_prescritorField;
        
        private string prescritorField;
        
        private System.Guid pk_utilizador_realizouField;
        
        private string realizadorField;
        
        private int pk_tipo_intervencao_enfermagemField;
        
        private System.Guid pk_local_destinoField;
        
        private bool ultima_da_serieField;
        
        private bool sosField;
        
        private System.Nullable<short> tipo_plano_terapeuticoField;
        
        private System.Guid pkGrupoField;
        
        private string weekDayField;
        
        private string realizationNotesField;
        
        private string therapeuticPlanField;
        
        private string prescribingNotesField;
        
        private string prescriptionSchedulingNotesField;
        
        public System.Guid Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        public System.Guid PkPrescricao {
            get {
                return this.pkPrescricaoField;
            }
            set {
                this.pkPrescricaoField = value;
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
        
        public System.DateTime Data_realizacao_cancelamento {
            get {
                return this.data_realizacao_cancelamentoField;
            }
            set {
                this.data_realizacao_cancelamentoField = value;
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
        
        public short Pk_estado_planificacao {
            get {
                return this.pk_estado_planificacaoField;
            }
            set {
                this.pk_estado_planificacaoField = value;
            }
        }
        
        public string Estado {
            get {
                return this.estadoField;
            }
            set {
                this.estadoField = value;
            }
        }
        
        public string ZonaAnatomica {
            get {
                return this.zonaAnatomicaField;
            }
            set {
                this.zonaAnatomicaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_agrupador {
            get {
                return this.pk_agrupadorField;
            }
            set {
                this.pk_agrupadorField = value;
            }
        }
        
        public bool Pai_agrupador {
            get {
                return this.pai_agrupadorField;
            }
            set {
                this.pai_agrupadorField = value;
            }
        }
        
        public System.Guid Pk_utilizador_prescritor {
            get {
                return this.pk_utilizador_prescritorField;
            }
            set {
                this.pk_utilizador_prescritorField = value;
            }
        }
        
        public string Prescritor {
            get {
                return this.prescritorField;
            }
            set {
                this.prescritorField = value;
            }
        }
        
        public System.Guid Pk_utilizador_realizou {
            get {
                return this.pk_utilizador_realizouField;
            }
            set {
                this.pk_utilizador_realizouField = value;
            }
        }
        
        public string Realizador { 
            get {
                return this.realizadorField;
            }
            set {
                this.realizadorField = value;
            }
        }
        
        public int Pk_tipo_intervencao_enfermagem {
            get {
                return this.pk_tipo_intervencao_enfermagemField;
            }
            set {
                this.pk_tipo_intervencao_enfermagemField = value;
            }
        }
        
        public System.Guid Pk_local_destino {
            get {
                return this.pk_local_destinoField;
            }
            set {
                this.pk_local_destinoField = value;
            }
        }
        
        public bool Ultima_da_serie {
            get {
                return this.ultima_da_serieField;
            }
            set {
                this.ultima_da_serieField = value;
            }
        }
        
        public bool Sos {
            get {
                return this.sosField;
            }
            set {
                this.sosField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> Tipo_plano_terapeutico {
            get {
                return this.tipo_plano_terapeuticoField;
            }
            set {
                this.tipo_plano_terapeuticoField = value;
            }
        }
        
        public System.Guid PkGrupo {
            get {
                return this.pkGrupoField;
            }
            set {
                this.pkGrupoField = value;
            }
        }
        
        public string WeekDay {
            get {
                return this.weekDayField;
            }
            set {
                this.weekDayField = value;
            }
        }
        
        public string RealizationNotes {
            get {
                return this.realizationNotesField;
            }
            set {
                this.realizationNotesField = value;
            }
        }
        
        public string TherapeuticPlan {
            get {
                return this.therapeuticPlanField;
            }
            set {
                this.therapeuticPlanField = value;
            }
        }
        
        public string PrescribingNotes {
            get {
                return this.prescribingNotesField;
            }
            set {
                this.prescribingNotesField = value;
            }
        }
        
        public string PrescriptionSchedulingNotes {
            get {
                return this.prescriptionSchedulingNotesField;
            }
            set {
                this.prescriptionSchedulingNotesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinico/")]
    public partial class ChangeInterventionTimeData {
        
        private System.DateTime originalDateField;
        
        private System.DateTime proposedDateField;
        
        private System.Guid[] interventionsField;
        
        private System.Guid[] interventionListGroupField;
        
        public System.DateTime originalDate {
            get {
                return this.originalDateField;
            }
            set {
                this.originalDateField = value;
            }
        }
        
        public System.DateTime proposedDate {
            get {
                return this.proposedDateField;
            }
            set {
                this.proposedDateField = value;
            }
        }
        
        public System.Guid[] interventions {
            get {
                return this.interventionsField;
            }
            set {
                this.interventionsField = value;
            }
        }
        
        public System.Guid[] interventionListGroup {
            get {
                return this.interventionListGroupField;
            }
            set {
                this.interventionListGroupField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinico/")]
    public partial class GetCancelationTextToCarePlanResult {
        
        private System.DateTime dateField;
        
        private string authorField;
        
        private string motiveField;
        
        private string observationsField;
        
        public System.DateTime date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
            }
        }
        
        public string author {
            get {
                return this.authorField;
            }
            set {
                this.authorField = value;
            }
        }
        
        public string motive {
            get {
                return this.motiveField;
            }
            set {
                this.motiveField = value;
            }
        }
        
        public string observations {
            get {
                return this.observationsField;
            }
            set {
                this.observationsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinico/")]
    public partial class TherapeuticAttitudeValidationResult {
        
        private ValidationResult validationResultField;
        
        private string groupTemplateNameField;
        
        private int pkNursingPrescriptionGroupTemplateField;
        
        private System.Guid pkPlaceField;
        
        private string namePlaceField;
        
        public ValidationResult validationResult {
            get {
                return this.validationResultField;
            }
            set {
                this.validationResultField = value;
            }
        }
        
        public string GroupTemplateName {
            get {
                return this.groupTemplateNameField;
            }
            set {
                this.groupTemplateNameField = value;
            }
        }
        
        public int PkNursingPrescriptionGroupTemplate {
            get {
                return this.pkNursingPrescriptionGroupTemplateField;
            }
            set {
                this.pkNursingPrescriptionGroupTemplateField = value;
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
        
        public string NamePlace {
            get {
                return this.namePlaceField;
            }
            set {
                this.namePlaceField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinico/")]
    public partial class TherapeuticAttitudeParams {
        
        private int pkTherapeuticAttitudeField;
        
        private System.Guid pkOrganicUnitField;
        
        private int pkOrganizationField;
        
        private System.Guid[] perfisField;
        
        private System.Nullable<int> pkClinicalEpisodeField;
        
        private System.Nullable<int> pkClinicalEpisodeTypeField;
        
        public int pkTherapeuticAttitude {
            get {
                return this.pkTherapeuticAttitudeField;
            }
            set {
                this.pkTherapeuticAttitudeField = value;
            }
        }
        
        public System.Guid pkOrganicUnit {
            get {
                return this.pkOrganicUnitField;
            }
            set {
                this.pkOrganicUnitField = value;
            }
        }
        
        public int pkOrganization {
            get {
                return this.pkOrganizationField;
            }
            set {
                this.pkOrganizationField = value;
            }
        }
        
        public System.Guid[] perfis {
            get {
                return this.perfisField;
            }
            set {
                this.perfisField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkClinicalEpisode {
            get {
                return this.pkClinicalEpisodeField;
            }
            set {
                this.pkClinicalEpisodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkClinicalEpisodeType {
            get {
                return this.pkClinicalEpisodeTypeField;
            }
            set {
                this.pkClinicalEpisodeTypeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinico/")]
    public partial class AnaliseProduto {
        
        private string nomeProdutoField;
        
        private string nomeAnaliseField;
        
        public string NomeProduto {
            get {
                return this.nomeProdutoField;
            }
            set {
                this.nomeProdutoField = value;
            }
        }
        
        public string NomeAnalise {
            get {
                return this.nomeAnaliseField;
            }
            set {
                this.nomeAnaliseField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinico/")]
    public partial class RecolhaProdutosAnalise {
        
        private System.Guid pkPrescricaoField;
        
        private System.Guid pkPessoaPrescritorField;
        
        private System.DateTime dataRequisicaoField;
        
        private AnaliseProduto[] analiseProdutoField;
        
        public System.Guid pkPrescricao {
            get {
                return this.pkPrescricaoField;
            }
            set {
                this.pkPrescricaoField = value;
            }
        }
        
        public System.Guid pkPessoaPrescritor {
            get {
                return this.pkPessoaPrescritorField;
            }
            set {
                this.pkPessoaPrescritorField = value;
            }
        }
        
        public System.DateTime dataRequisicao {
            get {
                return this.dataRequisicaoField;
            }
            set {
                this.dataRequisicaoField = value;
            }
        }
        
        public AnaliseProduto[] analiseProduto {
            get {
                return this.analiseProdutoField;
            }
            set {
                this.analiseProdutoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinico/")]
    public partial class InfoToolTipPlanificacaoPlanoCuidados {
        
        private System.Guid pkPlanificacaoField;
        
        private System.DateTime dataInicioTratamentoField;
        
        private System.DateTime dataFimTratamentoField;
        
        private int ordemPlanificacaoField;
        
        private int totalTratamentosField;
        
        public System.Guid PkPlanificacao {
            get {
                return this.pkPlanificacaoField;
            }
            set {
                this.pkPlanificacaoField = value;
            }
        }
        
        public System.DateTime dataInicioTratamento {
            get {
                return this.dataInicioTratamentoField;
            }
            set {
                this.dataInicioTratamentoField = value;
            }
        }
        
        public System.DateTime dataFimTratamento {
            get {
                return this.dataFimTratamentoField;
            }
            set {
                this.dataFimTratamentoField = value;
            }
        }
        
        public int ordemPlanificacao {
            get {
                return this.ordemPlanificacaoField;
            }
            set {
                this.ordemPlanificacaoField = value;
            }
        }
        
        public int totalTratamentos {
            get {
                return this.totalTratamentosField;
            }
            set {
                this.totalTratamentosField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinico/")]
    public partial class InfoToolTipPlanoCuidados {
        
        private System.Guid pkPrescricaoField;
        
        private InfoToolTipPlanificacaoPlanoCuidados[] listaTratamentosField;
        
        public System.Guid pkPrescricao {
            get {
                return this.pkPrescricaoField;
            }
            set {
                this.pkPrescricaoField = value;
            }
        }
        
        public InfoToolTipPlanificacaoPlanoCuidados[] listaTratamentos {
            get {
                return this.listaTratamentosField;
            }
            set {
                this.listaTratamentosField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinico/")]
    public partial class ClinicalEpisode {
        
        private System.Guid episodeIdField;
        
        private ClinicalEpisodeType clinicalEpisodeTypeField;
        
        public System.Guid EpisodeId {
            get {
                return this.episodeIdField;
            }
            set {
                this.episodeIdField = value;
            }
        }
        
        public ClinicalEpisodeType ClinicalEpisodeType {
            get {
                return this.clinicalEpisodeTypeField;
            }
            set {
                this.clinicalEpisodeTypeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinico/")]
    public partial class NursingCarePlanArea {
        
        private bool inpatientField;
        
        private bool physiotherapyField;
        
        private bool urgencyField;
        
        private bool dayHospitalField;
        
        public bool Inpatient {
            get {
                return this.inpatientField;
            }
            set {
                this.inpatientField = value;
            }
        }
        
        public bool Physiotherapy {
            get {
                return this.physiotherapyField;
            }
            set {
                this.physiotherapyField = value;
            }
        }
        
        public bool Urgency {
            get {
                return this.urgencyField;
            }
            set {
                this.urgencyField = value;
            }
        }
        
        public bool DayHospital {
            get {
                return this.dayHospitalField;
            }
            set {
                this.dayHospitalField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinico/")]
    public partial class DsPlanificacoesPlanoCuidadosQueryManagerServer {
        
        private int stepField;
        
        private int totalStepsField;
        
        private System.DateTime beginDateIndexField;
        
        private System.DateTime endDateIndexField;
        
        private DsPlanificacoesPlanoCuidadosQueryState transferStateField;
        
        private DsPlanificacoesPlanoCuidados dsPlanificacoesPlanoCuidadosField;
        
        private bool sOSField;
        
        private NursingCarePlanArea nursingCarePlanAreaField;
        
        private System.Guid pkSalaField;
        
        private short[] listaEstadosField;
        
        private System.DateTime horaInicioTurnoField;
        
        private System.DateTime horaFimTurnoField;
        
        private short opcaoFiltroAnterioresField;
        
        private short opcaoFiltroFuturasField;
        
        private short aplicacaoFiltrosField;
        
        private System.Guid pkGrupoProfissionalField;
        
        private System.Guid pkOrganizacaoField;
        
        private System.Guid pkOrganizacaoInternamentoField;
        
        private System.Guid pkUOInternamentoField;
        
        private System.Guid pkAreaInternamentoField;
        
        private System.Nullable<System.Guid> clinicalEpisodeIdField;
        
        private System.Guid pkProfissionalField;
        
        private System.Guid pkGrupoIntervencaoField;
        
        private System.Guid pkPessoaField;
        
        private bool usaCircuitoMedicamentoField;
        
        private BreakTheGlassAccessDetail btgDetailField;
        
        private short tipoSalaField;
        
        private bool impressaoField;
        
        private bool usarHoraPesquisaDatasField;
        
        private bool planAgendaSelecionadaField;
        
        private bool planificacaoDoUtenteField;
        
        private System.Nullable<System.Guid> pKUtenteField;
        
        private System.Nullable<int> currentEmergencyEpisodeIdField;
        
        private System.Guid[] inpatientsListField;
        
        private bool includeSOSPrintField;
        
        private System.Nullable<int> oncologicalProtocolIdField;
        
        private System.DateTime beginDateField;
        
        private System.DateTime endDateField;
        
        public int step {
            get {
                return this.stepField;
            }
            set {
                this.stepField = value;
            }
        }
        
        public int totalSteps {
            get {
                return this.totalStepsField;
            }
            set {
                this.totalStepsField = value;
            }
        }
        
        public System.DateTime beginDateIndex {
            get {
                return this.beginDateIndexField;
            }
            set {
                this.beginDateIndexField = value;
            }
        }
        
        public System.DateTime endDateIndex {
            get {
                return this.endDateIndexField;
            }
            set {
                this.endDateIndexField = value;
            }
        }
        
        public DsPlanificacoesPlanoCuidadosQueryState transferState {
            get {
                return this.transferStateField;
            }
            set {
                this.transferStateField = value;
            }
        }
        
        public DsPlanificacoesPlanoCuidados dsPlanificacoesPlanoCuidados {
            get {
                return this.dsPlanificacoesPlanoCuidadosField;
            }
            set {
                this.dsPlanificacoesPlanoCuidadosField = value;
            }
        }
        
        public bool SOS {
            get {
                return this.sOSField;
            }
            set {
                this.sOSField = value;
            }
        }
        
        public NursingCarePlanArea nursingCarePlanArea {
            get {
                return this.nursingCarePlanAreaField;
            }
            set {
                this.nursingCarePlanAreaField = value;
            }
        }
        
        public System.Guid pkSala {
            get {
                return this.pkSalaField;
            }
            set {
                this.pkSalaField = value;
            }
        }
        
        public short[] listaEstados {
            get {
                return this.listaEstadosField;
            }
            set {
                this.listaEstadosField = value;
            }
        }
        
        public System.DateTime horaInicioTurno {
            get {
                return this.horaInicioTurnoField;
            }
            set {
                this.horaInicioTurnoField = value;
            }
        }
        
        public System.DateTime horaFimTurno {
            get {
                return this.horaFimTurnoField;
            }
            set {
                this.horaFimTurnoField = value;
            }
        }
        
        public short opcaoFiltroAnteriores {
            get {
                return this.opcaoFiltroAnterioresField;
            }
            set {
                this.opcaoFiltroAnterioresField = value;
            }
        }
        
        public short opcaoFiltroFuturas {
            get {
                return this.opcaoFiltroFuturasField;
            }
            set {
                this.opcaoFiltroFuturasField = value;
            }
        }
        
        public short aplicacaoFiltros {
            get {
                return this.aplicacaoFiltrosField;
            }
            set {
                this.aplicacaoFiltrosField = value;
            }
        }
        
        public System.Guid pkGrupoProfissional {
            get {
                return this.pkGrupoProfissionalField;
            }
            set {
                this.pkGrupoProfissionalField = value;
            }
        }
        
        public System.Guid pkOrganizacao {
            get {
                return this.pkOrganizacaoField;
            }
            set {
                this.pkOrganizacaoField = value;
            }
        }
        
        public System.Guid pkOrganizacaoInternamento {
            get {
                return this.pkOrganizacaoInternamentoField;
            }
            set {
                this.pkOrganizacaoInternamentoField = value;
            }
        }
        
        public System.Guid pkUOInternamento {
            get {
                return this.pkUOInternamentoField;
            }
            set {
                this.pkUOInternamentoField = value;
            }
        }
        
        public System.Guid pkAreaInternamento {
            get {
                return this.pkAreaInternamentoField;
            }
            set {
                this.pkAreaInternamentoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> clinicalEpisodeId {
            get {
                return this.clinicalEpisodeIdField;
            }
            set {
                this.clinicalEpisodeIdField = value;
            }
        }
        
        public System.Guid pkProfissional {
            get {
                return this.pkProfissionalField;
            }
            set {
                this.pkProfissionalField = value;
            }
        }
        
        public System.Guid pkGrupoIntervencao {
            get {
                return this.pkGrupoIntervencaoField;
            }
            set {
                this.pkGrupoIntervencaoField = value;
            }
        }
        
        public System.Guid pkPessoa {
            get {
                return this.pkPessoaField;
            }
            set {
                this.pkPessoaField = value;
            }
        }
        
        public bool usaCircuitoMedicamento {
            get {
                return this.usaCircuitoMedicamentoField;
            }
            set {
                this.usaCircuitoMedicamentoField = value;
            }
        }
        
        public BreakTheGlassAccessDetail btgDetail {
            get {
                return this.btgDetailField;
            }
            set {
                this.btgDetailField = value;
            }
        }
        
        public short tipoSala {
            get {
                return this.tipoSalaField;
            }
            set {
                this.tipoSalaField = value;
            }
        }
        
        public bool impressao {
            get {
                return this.impressaoField;
            }
            set {
                this.impressaoField = value;
            }
        }
        
        public bool usarHoraPesquisaDatas {
            get {
                return this.usarHoraPesquisaDatasField;
            }
            set {
                this.usarHoraPesquisaDatasField = value;
            }
        }
        
        public bool planAgendaSelecionada {
            get {
                return this.planAgendaSelecionadaField;
            }
            set {
                this.planAgendaSelecionadaField = value;
            }
        }
        
        public bool planificacaoDoUtente {
            get {
                return this.planificacaoDoUtenteField;
            }
            set {
                this.planificacaoDoUtenteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PKUtente {
            get {
                return this.pKUtenteField;
            }
            set {
                this.pKUtenteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> currentEmergencyEpisodeId {
            get {
                return this.currentEmergencyEpisodeIdField;
            }
            set {
                this.currentEmergencyEpisodeIdField = value;
            }
        }
        
        public System.Guid[] inpatientsList {
            get {
                return this.inpatientsListField;
            }
            set {
                this.inpatientsListField = value;
            }
        }
        
        public bool includeSOSPrint {
            get {
                return this.includeSOSPrintField;
            }
            set {
                this.includeSOSPrintField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> oncologicalProtocolId {
            get {
                return this.oncologicalProtocolIdField;
            }
            set {
                this.oncologicalProtocolIdField = value;
            }
        }
        
        public System.DateTime BeginDate {
            get {
                return this.beginDateField;
            }
            set {
                this.beginDateField = value;
            }
        }
        
        public System.DateTime EndDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
            }
        }
    }
}
