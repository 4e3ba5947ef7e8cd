namespace GarvaTec.LegacyServices.SNSConectorService {
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.example/SNSConector/")]
    public partial class ElectronicExamRequest {
        
        private int pkField;
        
        private string requestIdentifierField;
        
        private string schedulingCodeField;
        
        private System.Nullable<System.DateTime> requestExpirationDateField;
        
        private System.Nullable<System.DateTime> requestDateField;
        
        private System.Nullable<System.Guid> pkClinicalEpisodeField;
        
        private string patientField;
        
        private System.Nullable<long> patientNNUField;
        
        private string healthSystemCodeField;
        
        private string patientHealthSystemNumberField;
        
        private string additionalClinicalInformationField;
        
        private string prescriptionPlaceCodeField;
        
        private string prescriptionPlaceDescriptionField;
        
        private string serviceCodeField;
        
        private bool sharingAuthorizedField;
        
        private string requestTypeField;
        
        private ElectronicExamRequestDetail[] itemsField;
        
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
        public string RequestIdentifier {
            get {
                return this.requestIdentifierField;
            }
            set {
                this.requestIdentifierField = value;
            }
        }
        
        /// <remarks/>
        public string SchedulingCode {
            get {
                return this.schedulingCodeField;
            }
            set {
                this.schedulingCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> RequestExpirationDate {
            get {
                return this.requestExpirationDateField;
            }
            set {
                this.requestExpirationDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> RequestDate {
            get {
                return this.requestDateField;
            }
            set {
                this.requestDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkClinicalEpisode {
            get {
                return this.pkClinicalEpisodeField;
            }
            set {
                this.pkClinicalEpisodeField = value;
            }
        }
        
        /// <remarks/>
        public string Patient {
            get {
                return this.patientField;
            }
            set {
                this.patientField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> PatientNNU {
            get {
                return this.patientNNUField;
            }
            set {
                this.patientNNUField = value;
            }
        }
        
        /// <remarks/>
        public string HealthSystemCode {
            get {
                return this.healthSystemCodeField;
            }
            set {
                this.healthSystemCodeField = value;
            }
        }
        
        /// <remarks/>
        public string PatientHealthSystemNumber {
            get {
                return this.patientHealthSystemNumberField;
            }
            set {
                this.patientHealthSystemNumberField = value;
            }
        }
        
        /// <remarks/>
        public string AdditionalClinicalInformation {
            get {
                return this.additionalClinicalInformationField;
            }
            set {
                this.additionalClinicalInformationField = value;
            }
        }
        
        /// <remarks/>
        public string PrescriptionPlaceCode {
            get {
                return this.prescriptionPlaceCodeField;
            }
            set {
                this.prescriptionPlaceCodeField = value;
            }
        }
        
        /// <remarks/>
        public string PrescriptionPlaceDescription {
            get {
                return this.prescriptionPlaceDescriptionField;
            }
            set {
                this.prescriptionPlaceDescriptionField = value;
            }
        }
        
        /// <remarks/>
        public string ServiceCode {
            get {
                return this.serviceCodeField;
            }
            set {
                this.serviceCodeField = value;
            }
        }
        
        /// <remarks/>
        public bool SharingAuthorized {
            get {
                return this.sharingAuthorizedField;
            }
            set {
                this.sharingAuthorizedField = value;
            }
        }
        
        /// <remarks/>
        public string RequestType {
            get {
                return this.requestTypeField;
            }
            set {
                this.requestTypeField = value;
            }
        }
        
        /// <remarks/>
        public ElectronicExamRequestDetail[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.example/SNSConector/")]
    public partial class ElectronicExamRequestDetail {
        
        private int pkField;
        
        private int pkElectronicExamRequestField;
        
        private System.Nullable<long> pkAppointmentClinicalProcedureField;
        
        private System.Nullable<int> pkClinicalProcedureField;
        
        private string areaIXROLIXField;
        
        private string codeIXROLIXField;
        
        private string nameIXROLIXField;
        
        private System.Nullable<System.Guid> clinicalProcedureIdField;
        
        private System.Nullable<int> pkClinicalProcedureClassificationField;
        
        private bool scheduledField;
        
        private bool executedField;
        
        private System.Nullable<System.DateTime> dateScheduledField;
        
        private string idIXROLIXField;
        
        private System.Nullable<byte> pkLaboratoryProductTypeField;
        
        private System.Nullable<byte> pkSideField;
        
        private string observationsField;
        
        private string tokenField;
        
        private System.Nullable<byte> sampleCountField;
        
        private System.Nullable<int> pkOrganizationField;
        
        private string executedAreaIXROLIXField;
        
        private ClinicalProcedure[] mappedClinicalProceduresField;
        
        private ElectronicExamRequestDetailState[] statesField;
        
        private ExamArea[] mappedExamAreasField;
        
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
        public int PkElectronicExamRequest {
            get {
                return this.pkElectronicExamRequestField;
            }
            set {
                this.pkElectronicExamRequestField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> PkAppointmentClinicalProcedure {
            get {
                return this.pkAppointmentClinicalProcedureField;
            }
            set {
                this.pkAppointmentClinicalProcedureField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkClinicalProcedure {
            get {
                return this.pkClinicalProcedureField;
            }
            set {
                this.pkClinicalProcedureField = value;
            }
        }
        
        /// <remarks/>
        public string AreaIXROLIX {
            get {
                return this.areaIXROLIXField;
            }
            set {
                this.areaIXROLIXField = value;
            }
        }
        
        /// <remarks/>
        public string CodeIXROLIX {
            get {
                return this.codeIXROLIXField;
            }
            set {
                this.codeIXROLIXField = value;
            }
        }
        
        /// <remarks/>
        public string NameIXROLIX {
            get {
                return this.nameIXROLIXField;
            }
            set {
                this.nameIXROLIXField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> ClinicalProcedureId {
            get {
                return this.clinicalProcedureIdField;
            }
            set {
                this.clinicalProcedureIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkClinicalProcedureClassification {
            get {
                return this.pkClinicalProcedureClassificationField;
            }
            set {
                this.pkClinicalProcedureClassificationField = value;
            }
        }
        
        /// <remarks/>
        public bool Scheduled {
            get {
                return this.scheduledField;
            }
            set {
                this.scheduledField = value;
            }
        }
        
        /// <remarks/>
        public bool Executed {
            get {
                return this.executedField;
            }
            set {
                this.executedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DateScheduled {
            get {
                return this.dateScheduledField;
            }
            set {
                this.dateScheduledField = value;
            }
        }
        
        /// <remarks/>
        public string IdIXROLIX {
            get {
                return this.idIXROLIXField;
            }
            set {
                this.idIXROLIXField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<byte> PkLaboratoryProductType {
            get {
                return this.pkLaboratoryProductTypeField;
            }
            set {
                this.pkLaboratoryProductTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<byte> PkSide {
            get {
                return this.pkSideField;
            }
            set {
                this.pkSideField = value;
            }
        }
        
        /// <remarks/>
        public string Observations {
            get {
                return this.observationsField;
            }
            set {
                this.observationsField = value;
            }
        }
        
        /// <remarks/>
        public string Token {
            get {
                return this.tokenField;
            }
            set {
                this.tokenField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<byte> SampleCount {
            get {
                return this.sampleCountField;
            }
            set {
                this.sampleCountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkOrganization {
            get {
                return this.pkOrganizationField;
            }
            set {
                this.pkOrganizationField = value;
            }
        }
        
        /// <remarks/>
        public string ExecutedAreaIXROLIX {
            get {
                return this.executedAreaIXROLIXField;
            }
            set {
                this.executedAreaIXROLIXField = value;
            }
        }
        
        /// <remarks/>
        public ClinicalProcedure[] MappedClinicalProcedures {
            get {
                return this.mappedClinicalProceduresField;
            }
            set {
                this.mappedClinicalProceduresField = value;
            }
        }
        
        /// <remarks/>
        public ElectronicExamRequestDetailState[] States {
            get {
                return this.statesField;
            }
            set {
                this.statesField = value;
            }
        }
        
        /// <remarks/>
        public ExamArea[] MappedExamAreas {
            get {
                return this.mappedExamAreasField;
            }
            set {
                this.mappedExamAreasField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.example/SNSConector/")]
    public partial class ClinicalProcedure {
        
        private System.Guid idField;
        
        private string codeField;
        
        private string nameField;
        
        /// <remarks/>
        public System.Guid Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        /// <remarks/>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.example/SNSConector/")]
    public partial class ElectronicExamRequestDetailState {
        
        private byte idField;
        
        private string nameField;
        
        private System.DateTime dateField;
        
        /// <remarks/>
        public byte Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime Date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.example/SNSConector/")]
    public partial class ExamArea {
        
        private System.Guid clinicalProcedureIdField;
        
        private string areaCodeField;
        
        /// <remarks/>
        public System.Guid ClinicalProcedureId {
            get {
                return this.clinicalProcedureIdField;
            }
            set {
                this.clinicalProcedureIdField = value;
            }
        }
        
        /// <remarks/>
        public string AreaCode {
            get {
                return this.areaCodeField;
            }
            set {
                this.areaCodeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.example/SNSConector/")]
    public partial class PesquisaRequisicaoParams {
        
        private string numeroRequisicaoField;
        
        private string pINAcessoField;
        
        private string pINPrestacaoField;
        
        private int utenteIdField;
        
        private System.Nullable<long> numNacionalUtenteField;
        
        private System.Guid organizacaoIdField;
        
        private long utilizadorIdField;
        
        private System.Nullable<System.Guid> planoSaudeIdField;
        
        private System.Nullable<System.Guid> clinicalEpisodeIdField;
        
        /// <remarks/>
        public string NumeroRequisicao {
            get {
                return this.numeroRequisicaoField;
            }
            set {
                this.numeroRequisicaoField = value;
            }
        }
        
        /// <remarks/>
        public string PINAcesso {
            get {
                return this.pINAcessoField;
            }
            set {
                this.pINAcessoField = value;
            }
        }
        
        /// <remarks/>
        public string PINPrestacao {
            get {
                return this.pINPrestacaoField;
            }
            set {
                this.pINPrestacaoField = value;
            }
        }
        
        /// <remarks/>
        public int UtenteId {
            get {
                return this.utenteIdField;
            }
            set {
                this.utenteIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> NumNacionalUtente {
            get {
                return this.numNacionalUtenteField;
            }
            set {
                this.numNacionalUtenteField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid OrganizacaoId {
            get {
                return this.organizacaoIdField;
            }
            set {
                this.organizacaoIdField = value;
            }
        }
        
        /// <remarks/>
        public long UtilizadorId {
            get {
                return this.utilizadorIdField;
            }
            set {
                this.utilizadorIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PlanoSaudeId {
            get {
                return this.planoSaudeIdField;
            }
            set {
                this.planoSaudeIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> ClinicalEpisodeId {
            get {
                return this.clinicalEpisodeIdField;
            }
            set {
                this.clinicalEpisodeIdField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.example/SNSConector/")]
    public partial class RequisicaoElectronicaAnaliseIXROLIX {
        
        private object pkRequisicaoField;
        
        private System.Guid pkOrganizacaoField;
        
        private int tipoRequisicaoField;
        
        private string numeroCedulaProfissionalField;
        
        private string codigoLocalPrescricaoField;
        
        private System.DateTime dataInsercaoField;
        
        private System.Nullable<bool> isAnulacaoField;
        
        /// <remarks/>
        public object PkRequisicao {
            get {
                return this.pkRequisicaoField;
            }
            set {
                this.pkRequisicaoField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid PkOrganizacao {
            get {
                return this.pkOrganizacaoField;
            }
            set {
                this.pkOrganizacaoField = value;
            }
        }
        
        /// <remarks/>
        public int TipoRequisicao {
            get {
                return this.tipoRequisicaoField;
            }
            set {
                this.tipoRequisicaoField = value;
            }
        }
        
        /// <remarks/>
        public string NumeroCedulaProfissional {
            get {
                return this.numeroCedulaProfissionalField;
            }
            set {
                this.numeroCedulaProfissionalField = value;
            }
        }
        
        /// <remarks/>
        public string CodigoLocalPrescricao {
            get {
                return this.codigoLocalPrescricaoField;
            }
            set {
                this.codigoLocalPrescricaoField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime DataInsercao {
            get {
                return this.dataInsercaoField;
            }
            set {
                this.dataInsercaoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IsAnulacao {
            get {
                return this.isAnulacaoField;
            }
            set {
                this.isAnulacaoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.example/SNSConector/")]
    public partial class ResultadoEnvioIXROLIX {
        
        private object pkField;
        
        private string numeroElectronicoField;
        
        private int resultadoEnvioField;
        
        private string codigoEnvioField;
        
        private string descricaoEnvioField;
        
        private string requestKeyField;
        
        private bool anulacaoField;
        
        private TipoEnvioIXROLIX tipoField;
        
        private string mensagemResultadoField;
        
        private string userIdField;
        
        private TipoNotificacao tipoNotificacaoUtenteField;
        
        private string pINAgendamentoField;
        
        private string pINPrestacaoField;
        
        private string pedidoXMLField;
        
        private string respostaXMLField;
        
        /// <remarks/>
        public object Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        /// <remarks/>
        public string NumeroElectronico {
            get {
                return this.numeroElectronicoField;
            }
            set {
                this.numeroElectronicoField = value;
            }
        }
        
        /// <remarks/>
        public int ResultadoEnvio {
            get {
                return this.resultadoEnvioField;
            }
            set {
                this.resultadoEnvioField = value;
            }
        }
        
        /// <remarks/>
        public string CodigoEnvio {
            get {
                return this.codigoEnvioField;
            }
            set {
                this.codigoEnvioField = value;
            }
        }
        
        /// <remarks/>
        public string DescricaoEnvio {
            get {
                return this.descricaoEnvioField;
            }
            set {
                this.descricaoEnvioField = value;
            }
        }
        
        /// <remarks/>
        public string RequestKey {
            get {
                return this.requestKeyField;
            }
            set {
                this.requestKeyField = value;
            }
        }
        
        /// <remarks/>
        public bool Anulacao {
            get {
                return this.anulacaoField;
            }
            set {
                this.anulacaoField = value;
            }
        }
        
        /// <remarks/>
        public TipoEnvioIXROLIX Tipo {
            get {
                return this.tipoField;
            }
            set {
                this.tipoField = value;
            }
        }
        
        /// <remarks/>
        public string MensagemResultado {
            get {
                return this.mensagemResultadoField;
            }
            set {
                this.mensagemResultadoField = value;
            }
        }
        
        /// <remarks/>
        public string UserId {
            get {
                return this.userIdField;
            }
            set {
                this.userIdField = value;
            }
        }
        
        /// <remarks/>
        public TipoNotificacao TipoNotificacaoUtente {
            get {
                return this.tipoNotificacaoUtenteField;
            }
            set {
                this.tipoNotificacaoUtenteField = value;
            }
        }
        
        /// <remarks/>
        public string PINAgendamento {
            get {
                return this.pINAgendamentoField;
            }
            set {
                this.pINAgendamentoField = value;
            }
        }
        
        /// <remarks/>
        public string PINPrestacao {
            get {
                return this.pINPrestacaoField;
            }
            set {
                this.pINPrestacaoField = value;
            }
        }
        
        /// <remarks/>
        public string PedidoXML {
            get {
                return this.pedidoXMLField;
            }
            set {
                this.pedidoXMLField = value;
            }
        }
        
        /// <remarks/>
        public string RespostaXML {
            get {
                return this.respostaXMLField;
            }
            set {
                this.respostaXMLField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.example/SNSConector/")]
    public partial class ExamRequisitionXML {
        
        private object pkExamRequisitionField;
        
        private TipoRequisicao examRequisitionTypeField;
        
        private string xMLField;
        
        /// <remarks/>
        public object PkExamRequisition {
            get {
                return this.pkExamRequisitionField;
            }
            set {
                this.pkExamRequisitionField = value;
            }
        }
        
        /// <remarks/>
        public TipoRequisicao ExamRequisitionType {
            get {
                return this.examRequisitionTypeField;
            }
            set {
                this.examRequisitionTypeField = value;
            }
        }
        
        /// <remarks/>
        public string XML {
            get {
                return this.xMLField;
            }
            set {
                this.xMLField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.example/SNSConector/")]
    public partial class ExamRequisitionsResult {
        
        private ExamRequisitionSubmissionStatus statusField;
        
        private string[] messagesField;
        
        private TipoNotificacao patientNotificationMethodField;
        
        private ExamRequisitionXML[] xmlToSignField;
        
        /// <remarks/>
        public ExamRequisitionSubmissionStatus Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        public string[] Messages {
            get {
                return this.messagesField;
            }
            set {
                this.messagesField = value;
            }
        }
        
        /// <remarks/>
        public TipoNotificacao PatientNotificationMethod {
            get {
                return this.patientNotificationMethodField;
            }
            set {
                this.patientNotificationMethodField = value;
            }
        }
        
        /// <remarks/>
        public ExamRequisitionXML[] XmlToSign {
            get {
                return this.xmlToSignField;
            }
            set {
                this.xmlToSignField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.example/SNSConector/")]
    public partial class DadosEmissaoRequisicao {
        
        private TipoRequisicao tipoField;
        
        private System.Guid organizacaoField;
        
        private long utilizadorField;
        
        private System.Guid pkLocalPrescricaoField;
        
        private string localPrescricaoField;
        
        private string numCedulaProfissionalField;
        
        private bool requisicaoMaterializadaField;
        
        private TipoNotificacao notificationTypeField;
        
        private bool userAuthenticatedField;
        
        /// <remarks/>
        public TipoRequisicao Tipo {
            get {
                return this.tipoField;
            }
            set {
                this.tipoField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid Organizacao {
            get {
                return this.organizacaoField;
            }
            set {
                this.organizacaoField = value;
            }
        }
        
        /// <remarks/>
        public long Utilizador {
            get {
                return this.utilizadorField;
            }
            set {
                this.utilizadorField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid PkLocalPrescricao {
            get {
                return this.pkLocalPrescricaoField;
            }
            set {
                this.pkLocalPrescricaoField = value;
            }
        }
        
        /// <remarks/>
        public string LocalPrescricao {
            get {
                return this.localPrescricaoField;
            }
            set {
                this.localPrescricaoField = value;
            }
        }
        
        /// <remarks/>
        public string NumCedulaProfissional {
            get {
                return this.numCedulaProfissionalField;
            }
            set {
                this.numCedulaProfissionalField = value;
            }
        }
        
        /// <remarks/>
        public bool RequisicaoMaterializada {
            get {
                return this.requisicaoMaterializadaField;
            }
            set {
                this.requisicaoMaterializadaField = value;
            }
        }
        
        /// <remarks/>
        public TipoNotificacao NotificationType {
            get {
                return this.notificationTypeField;
            }
            set {
                this.notificationTypeField = value;
            }
        }
        
        /// <remarks/>
        public bool UserAuthenticated {
            get {
                return this.userAuthenticatedField;
            }
            set {
                this.userAuthenticatedField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.example/SNSConector/")]
    public partial class Entidade {
        
        private string num_beneficiarioField;
        
        private long pk_sistema_saudeField;
        
        private System.DateTime data_validadeField;
        
        private bool entidade_preferencialField;
        
        private string descricao_EFRField;
        
        /// <remarks/>
        public string Num_beneficiario {
            get {
                return this.num_beneficiarioField;
            }
            set {
                this.num_beneficiarioField = value;
            }
        }
        
        /// <remarks/>
        public long Pk_sistema_saude {
            get {
                return this.pk_sistema_saudeField;
            }
            set {
                this.pk_sistema_saudeField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime Data_validade {
            get {
                return this.data_validadeField;
            }
            set {
                this.data_validadeField = value;
            }
        }
        
        /// <remarks/>
        public bool Entidade_preferencial {
            get {
                return this.entidade_preferencialField;
            }
            set {
                this.entidade_preferencialField = value;
            }
        }
        
        /// <remarks/>
        public string Descricao_EFR {
            get {
                return this.descricao_EFRField;
            }
            set {
                this.descricao_EFRField = value;
            }
        }
    }
}
