namespace GarvaTec.LegacyServices.SNSConectorService
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [GeneratedCode("System.Xml", "4.8.9032.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.garvatec.example/SNSConector/")]
    public class ElectronicExamExecutionPending {
        
        private int pkElectronicExamRequestImportField;
        
        private int pkElectronicExamRequestImportDetailField;
        
        private string requestIdField;
        
        private System.DateTime requestDateField;
        
        private System.DateTime requestExpirationDateField;
        
        private int requestExpirationDaysField;
        
        private string executionCodeField;
        
        private string externalIdField;
        
        private System.DateTime treatmentStartField;
        
        private System.DateTime treatmentEndField;
        
        private System.Nullable<int> treatmentDurationField;
        
        private decimal quantityField;
        
        private System.Guid patientIdField;
        
        private string patientNameField;
        
        private string patientNNUField;
        
        private System.DateTime patientBirthdateField;
        
        private int patientAgeField;
        
        private System.Nullable<System.Guid> clinicalEpisodeIdField;
        
        private string examInternalCodeField;
        
        private string examCodeField;
        
        private string examInternalNameField;
        
        private string examNameField;
        
        private string examAreaField;
        
        private System.Guid planoSaudeIdField;
        
        private System.Guid pkClinicalProcedureField;
        
        private System.Guid pkPatientClinicalProcedureField;
        
        private string performerNameField;
        
        private System.Guid organizacaoIdField;
        
        private System.Nullable<int> pkParentElectronicExamRequestImportDetailField;
        
        private bool inBatchField;
        
        private ElectronicExamExecutionState examStateField;
        
        private bool exemptField;
        
        private ElectronicExamResultSubmissionState resultSubmissionStateField;
        
        private System.Nullable<System.DateTime> resultSubmissionDateField;
        
        private System.Nullable<System.DateTime> resultIntegrationDateField;
        
        private System.DateTime appointmentDateField;
        
        private System.Nullable<System.DateTime> executionDateField;
        
        private System.Nullable<System.DateTime> entityInvoiceDateField;
        
        private string patientInvoiceNumberField;
        
        private string entityInvoiceNumberField;
        
        private System.Nullable<System.Guid> pkCredentialField;
        
        private System.Nullable<int> pkEntidadeField;
        
        private bool sharingAuthorizedField;
        
        private bool resultsSharedInExternalSystemField;
        
        public int PkElectronicExamRequestImport
        {
            get { return this.pkElectronicExamRequestImportField; }
            set { this.pkElectronicExamRequestImportField = value; }
        }
        
        public int PkElectronicExamRequestImportDetail
        {
            get { return this.pkElectronicExamRequestImportDetailField; }
            set { this.pkElectronicExamRequestImportDetailField = value; }
        }
        
        public string RequestId
        {
            get { return this.requestIdField; }
            set { this.requestIdField = value; }
        }
        
        public System.DateTime RequestDate
        {
            get { return this.requestDateField; }
            set { this.requestDateField = value; }
        }
        
        public System.DateTime RequestExpirationDate
        {
            get { return this.requestExpirationDateField; }
            set { this.requestExpirationDateField = value; }
        }
        
        public int RequestExpirationDays
        {
            get { return this.requestExpirationDaysField; }
            set { this.requestExpirationDaysField = value; }
        }
        
        public string ExecutionCode
        {
            get { return this.executionCodeField; }
            set { this.executionCodeField = value; }
        }
        
        public string ExternalId
        {
            get { return this.externalIdField; }
            set { this.externalIdField = value; }
        }
        
        public System.DateTime TreatmentStart
        {
            get { return this.treatmentStartField; }
            set { this.treatmentStartField = value; }
        }
        
        public System.DateTime TreatmentEnd
        {
            get { return this.treatmentEndField; }
            set { this.treatmentEndField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> TreatmentDuration
        {
            get { return this.treatmentDurationField; }
            set { this.treatmentDurationField = value; }
        }
        
        public decimal Quantity
        {
            get { return this.quantityField; }
            set { this.quantityField = value; }
        }
        
        public System.Guid PatientId
        {
            get { return this.patientIdField; }
            set { this.patientIdField = value; }
        }
        
        public string PatientName
        {
            get { return this.patientNameField; }
            set { this.patientNameField = value; }
        }
        
        public string PatientNNU
        {
            get { return this.patientNNUField; }
            set { this.patientNNUField = value; }
        }
        
        public System.DateTime PatientBirthdate
        {
            get { return this.patientBirthdateField; }
            set { this.patientBirthdateField = value; }
        }
        
        public int PatientAge
        {
            get { return this.patientAgeField; }
            set { this.patientAgeField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> ClinicalEpisodeId
        {
            get { return this.clinicalEpisodeIdField; }
            set { this.clinicalEpisodeIdField = value; }
        }
        
        public string ExamInternalCode
        {
            get { return this.examInternalCodeField; }
            set { this.examInternalCodeField = value; }
        }
        
        public string ExamCode
        {
            get { return this.examCodeField; }
            set { this.examCodeField = value; }
        }
        
        public string ExamInternalName
        {
            get { return this.examInternalNameField; }
            set { this.examInternalNameField = value; }
        }
        
        public string ExamName
        {
            get { return this.examNameField; }
            set { this.examNameField = value; }
        }
        
        public string ExamArea
        {
            get { return this.examAreaField; }
            set { this.examAreaField = value; }
        }
        
        public System.Guid PlanoSaudeId
        {
            get { return this.planoSaudeIdField; }
            set { this.planoSaudeIdField = value; }
        }
        
        public System.Guid PkClinicalProcedure
        {
            get { return this.pkClinicalProcedureField; }
            set { this.pkClinicalProcedureField = value; }
        }
        
        public System.Guid PkPatientClinicalProcedure
        {
            get { return this.pkPatientClinicalProcedureField; }
            set { this.pkPatientClinicalProcedureField = value; }
        }
        
        public string PerformerName
        {
            get { return this.performerNameField; }
            set { this.performerNameField = value; }
        }
        
        public System.Guid OrganizacaoId
        {
            get { return this.organizacaoIdField; }
            set { this.organizacaoIdField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkParentElectronicExamRequestImportDetail
        {
            get { return this.pkParentElectronicExamRequestImportDetailField; }
            set { this.pkParentElectronicExamRequestImportDetailField = value; }
        }
        
        public bool InBatch
        {
            get { return this.inBatchField; }
            set { this.inBatchField = value; }
        }
        
        public ElectronicExamExecutionState ExamState
        {
            get { return this.examStateField; }
            set { this.examStateField = value; }
        }
        
        public bool Exempt
        {
            get { return this.exemptField; }
            set { this.exemptField = value; }
        }
        
        public ElectronicExamResultSubmissionState ResultSubmissionState
        {
            get { return this.resultSubmissionStateField; }
            set { this.resultSubmissionStateField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ResultSubmissionDate
        {
            get { return this.resultSubmissionDateField; }
            set { this.resultSubmissionDateField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ResultIntegrationDate
        {
            get { return this.resultIntegrationDateField; }
            set { this.resultIntegrationDateField = value; }
        }
        
        public System.DateTime AppointmentDate
        {
            get { return this.appointmentDateField; }
            set { this.appointmentDateField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ExecutionDate
        {
            get { return this.executionDateField; }
            set { this.executionDateField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> EntityInvoiceDate
        {
            get { return this.entityInvoiceDateField; }
            set { this.entityInvoiceDateField = value; }
        }
        
        public string PatientInvoiceNumber
        {
            get { return this.patientInvoiceNumberField; }
            set { this.patientInvoiceNumberField = value; }
        }
        
        public string EntityInvoiceNumber
        {
            get { return this.entityInvoiceNumberField; }
            set { this.entityInvoiceNumberField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkCredential
        {
            get { return this.pkCredentialField; }
            set { this.pkCredentialField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkEntidade
        {
            get { return this.pkEntidadeField; }
            set { this.pkEntidadeField = value; }
        }
        
        public bool SharingAuthorized
        {
            get { return this.sharingAuthorizedField; }
            set { this.sharingAuthorizedField = value; }
        }
        
        public bool ResultsSharedInExternalSystem
        {
            get { return this.resultsSharedInExternalSystemField; }
            set { this.resultsSharedInExternalSystemField = value; }
        }
    }
    
    [GeneratedCode("System.Xml", "4.8.9032.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.garvatec.example/SNSConector/")]
    public class ElectronicExamPNP {
        
        private int pkField;
        
        private int pkElectronicExamRequestField;
        
        private string requestIdField;
        
        private string idIXROLIXField;
        
        private string returnTokenField;
        
        public int Pk
        {
            get { return this.pkField; }
            set { this.pkField = value; }
        }
        
        public int PkElectronicExamRequest
        {
            get { return this.pkElectronicExamRequestField; }
            set { this.pkElectronicExamRequestField = value; }
        }
        
        public string RequestId
        {
            get { return this.requestIdField; }
            set { this.requestIdField = value; }
        }
        
        public string IdIXROLIX
        {
            get { return this.idIXROLIXField; }
            set { this.idIXROLIXField = value; }
        }
        
        public string ReturnToken
        {
            get { return this.returnTokenField; }
            set { this.returnTokenField = value; }
        }
    }
    
    [GeneratedCode("System.Xml", "4.8.9032.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.garvatec.example/SNSConector/")]
    public class ExamExecutionPNPResult {
        
        private ExamExecutionSubmissionStatus statusField;
        
        private string errorMessageField;
        
        private ElectronicExamExecutionPNP executionDataField;
        
        private ElectronicExamPNP[] executedExamsField;
        
        public ExamExecutionSubmissionStatus Status
        {
            get { return this.statusField; }
            set { this.statusField = value; }
        }
        
        public string ErrorMessage
        {
            get { return this.errorMessageField; }
            set { this.errorMessageField = value; }
        }
        
        public ElectronicExamExecutionPNP ExecutionData
        {
            get { return this.executionDataField; }
            set { this.executionDataField = value; }
        }
        
        public ElectronicExamPNP[] ExecutedExams
        {
            get { return this.executedExamsField; }
            set { this.executedExamsField = value; }
        }
    }
    
    [GeneratedCode("System.Xml", "4.8.9032.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.garvatec.example/SNSConector/")]
    public class ElectronicExamExecutionPNP {
        
        private System.Guid organizacaoIdField;
        
        private string codigoPrestacaoField;
        
        private long userIdField;
        
        private int electronicExamRequestImportDetailIdField;
        
        private System.Guid planoSaudeIdField;
        
        private IxrolixAdicionalPNP[] mCDTsAdicionaisField;
        
        private string xmlRequestField;
        
        private bool userAuthenticatedField;
        
        private bool localExecutionField;
        
        public System.Guid OrganizacaoId
        {
            get { return this.organizacaoIdField; }
            set { this.organizacaoIdField = value; }
        }
        
        public string CodigoPrestacao
        {
            get { return this.codigoPrestacaoField; }
            set { this.codigoPrestacaoField = value; }
        }
        
        public long UserId
        {
            get { return this.userIdField; }
            set { this.userIdField = value; }
        }
        
        public int ElectronicExamRequestImportDetailId
        {
            get { return this.electronicExamRequestImportDetailIdField; }
            set { this.electronicExamRequestImportDetailIdField = value; }
        }
        
        public System.Guid PlanoSaudeId
        {
            get { return this.planoSaudeIdField; }
            set { this.planoSaudeIdField = value; }
        }
        
        public IxrolixAdicionalPNP[] MCDTsAdicionais
        {
            get { return this.mCDTsAdicionaisField; }
            set { this.mCDTsAdicionaisField = value; }
        }
        
        public string XmlRequest
        {
            get { return this.xmlRequestField; }
            set { this.xmlRequestField = value; }
        }
        
        public bool UserAuthenticated
        {
            get { return this.userAuthenticatedField; }
            set { this.userAuthenticatedField = value; }
        }
        
        public bool LocalExecution
        {
            get { return this.localExecutionField; }
            set { this.localExecutionField = value; }
        }
    }
    
    [GeneratedCode("System.Xml", "4.8.9032.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.garvatec.example/SNSConector/")]
    public class IxrolixAdicionalPNP {
        
        private System.Guid pkField;
        
        private int numeroLinhaField;
        
        private string codigoField;
        
        private string areaField;
        
        private System.Nullable<System.Guid> pkPatientClinicalProcedureField;
        
        public System.Guid Pk
        {
            get { return this.pkField; }
            set { this.pkField = value; }
        }
        
        public int NumeroLinha
        {
            get { return this.numeroLinhaField; }
            set { this.numeroLinhaField = value; }
        }
        
        public string Codigo
        {
            get { return this.codigoField; }
            set { this.codigoField = value; }
        }
        
        public string Area
        {
            get { return this.areaField; }
            set { this.areaField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkPatientClinicalProcedure
        {
            get { return this.pkPatientClinicalProcedureField; }
            set { this.pkPatientClinicalProcedureField = value; }
        }
    }
    
    [GeneratedCode("System.Xml", "4.8.9032.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.garvatec.example/SNSConector/")]
    public class ElectronicExamRequestAgenda {
        
        private int pkElectronicExamRequestImportField;
        
        private System.Nullable<System.DateTime> dataAgendamentoField;
        
        public int PkElectronicExamRequestImport
        {
            get { return this.pkElectronicExamRequestImportField; }
            set { this.pkElectronicExamRequestImportField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DataAgendamento
        {
            get { return this.dataAgendamentoField; }
            set { this.dataAgendamentoField = value; }
        }
    }
    
    [GeneratedCode("System.Xml", "4.8.9032.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.garvatec.example/SNSConector/")]
    public class SignedExamExecutionResult {
        
        private ExamExecutionSubmissionStatus statusField;
        
        private string errorMessageField;
        
        private SignedElectronicExamExecution[] signedElectronicExamsField;

        public ExamExecutionSubmissionStatus Status
        {
            get { return this.statusField; }
            set { this.statusField = value; }
        }
        
        public string ErrorMessage
        {
            get { return this.errorMessageField; }
            set { this.errorMessageField = value; }
        }
        
        public SignedElectronicExamExecution[] SignedElectronicExams
        {
            get { return this.signedElectronicExamsField; }
            set { this.signedElectronicExamsField = value; }
        }
    }
    
    [GeneratedCode("System.Xml", "4.8.9032.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.garvatec.example/SNSConector/")]
	public class SignedElectronicExamExecution : ElectronicExamExecution
	{		
        private string xmlToSignField;
        
        private string signedXmlField;

        public string XmlToSign
        {
            get { return this.xmlToSignField; }
            set { this.xmlToSignField = value; }
        }

        public string SignedXml
        {
            get { return this.signedXmlField; }
            set { this.signedXmlField = value; }
        }
    }
    
    [GeneratedCode("System.Xml", "4.8.9032.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.garvatec.example/SNSConector/")]
    [XmlInclude(typeof(SignedElectronicExamExecution))]
    public class ElectronicExamExecution {
        
        private string requestIdField;
        
        private string executionCodeField;
        
        private System.Guid patientIdField;
        
        private System.Nullable<System.Guid> clinicalEpisodeIdField;
        
        private string returnTokenField;
        
        private string[] ixroLixExternalIdsField;
        
        private System.Nullable<int> treatmentDurationField;
        
        private System.Nullable<System.DateTime> treatmentStartField;
        
        private System.Nullable<System.DateTime> treatmentEndField;
        
        private bool localExecutionField;

        public string RequestId
        {
            get { return this.requestIdField; }
            set { this.requestIdField = value; }
        }

        public string ExecutionCode
        {
            get { return this.executionCodeField; }
            set { this.executionCodeField = value; }
        }

        public System.Guid PatientId
        {
            get { return this.patientIdField; }
            set { this.patientIdField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> ClinicalEpisodeId
        {
            get { return this.clinicalEpisodeIdField; }
            set { this.clinicalEpisodeIdField = value; }
        }
        
        public string ReturnToken
        {
            get { return this.returnTokenField; }
            set { this.returnTokenField = value; }
        }
        
        public string[] IXROLIXExternalIds
        {
            get { return this.ixroLixExternalIdsField; }
            set { this.ixroLixExternalIdsField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> TreatmentDuration
        {
            get { return this.treatmentDurationField; }
            set { this.treatmentDurationField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> TreatmentStart
        {
            get { return this.treatmentStartField; }
            set { this.treatmentStartField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> TreatmentEnd
        {
            get { return this.treatmentEndField; }
            set { this.treatmentEndField = value; }
        }
        
        public bool LocalExecution
        {
            get { return this.localExecutionField; }
            set { this.localExecutionField = value; }
        }
    }
    
    [GeneratedCode("System.Xml", "4.8.9032.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.garvatec.example/SNSConector/")]
    public class SignedElectronicExamExecutionParams {
        
        private SignedElectronicExamExecution[] examRequestsField;
        
        private bool userAuthenticatedField;
        
        public SignedElectronicExamExecution[] ExamRequests
        {
            get { return this.examRequestsField; }
            set { this.examRequestsField = value; }
        }
        
        public bool UserAuthenticated
        {
            get { return this.userAuthenticatedField; }
            set { this.userAuthenticatedField = value; }
        }
    }
    
    [GeneratedCode("System.Xml", "4.8.9032.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.garvatec.example/SNSConector/")]
    public class AgendamentosCancelados {
        
        private System.DateTime dataField;
        
        private string idIXROLIXField;
        
        private string numRequisicaoField;
        
        public System.DateTime Data
        {
            get { return this.dataField; }
            set { this.dataField = value; }
        }
        
        public string IdIXROLIX
        {
            get { return this.idIXROLIXField; }
            set { this.idIXROLIXField = value; }
        }
        
        public string NumRequisicao
        {
            get { return this.numRequisicaoField; }
            set { this.numRequisicaoField = value; }
        }
    }
    
    [GeneratedCode("System.Xml", "4.8.9032.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.garvatec.example/SNSConector/")]
    public class Erro {
        
        private string codigoField;
        
        private string descricaoField;
        
        public string Codigo
        {
            get { return this.codigoField; }
            set { this.codigoField = value; }
        }
        
        public string Descricao
        {
            get { return this.descricaoField; }
            set { this.descricaoField = value; }
        }
    }
    
    [GeneratedCode("System.Xml", "4.8.9032.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.garvatec.example/SNSConector/")]
    [XmlInclude(typeof(ResultadoAnulacaoPrestacao))]
    [XmlInclude(typeof(ResultadoAgendamentoMCDTs))]
    [XmlInclude(typeof(ConsultaAgendamentosCanceladosReturn))]
    [XmlInclude(typeof(ResultadoRegistarPrestacao))]
    [XmlInclude(typeof(ResultadoPesquisaRequisicao))]
    public class ResultadoBaseESP {
        
        private bool erroField;
        
        private string mensagemErroField;
        
        private Erro[] errosField;
        
        public bool Erro
        {
            get { return this.erroField; }
            set { this.erroField = value; }
        }
        
        public string MensagemErro
        {
            get { return this.mensagemErroField; }
            set { this.mensagemErroField = value; }
        }
        
        public Erro[] Erros
        {
            get { return this.errosField; }
            set { this.errosField = value; }
        }
    }
    
    [GeneratedCode("System.Xml", "4.8.9032.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.garvatec.example/SNSConector/")]
    public class ResultadoAnulacaoPrestacao : ResultadoBaseESP {
        
        private int[] pkElectronicExamRequestDetailsErrorField;
        
        private bool localValidationErrorField;
        
        public int[] PkElectronicExamRequestDetailsError
        {
            get { return this.pkElectronicExamRequestDetailsErrorField; }
            set { this.pkElectronicExamRequestDetailsErrorField = value; }
        }
        
        public bool LocalValidationError
        {
            get { return this.localValidationErrorField; }
            set { this.localValidationErrorField = value; }
        }
    }
    
    [GeneratedCode("System.Xml", "4.8.9032.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.garvatec.example/SNSConector/")]
    public class ResultadoAgendamentoMCDTs : ResultadoBaseESP {
        
        private int[] pkElectronicExamRequestDetailsErrorField;
        
        public int[] PkElectronicExamRequestDetailsError
        {
            get { return this.pkElectronicExamRequestDetailsErrorField; }
            set { this.pkElectronicExamRequestDetailsErrorField = value; }
        }
    }
    
    [GeneratedCode("System.Xml", "4.8.9032.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.garvatec.example/SNSConector/")]
    public class ConsultaAgendamentosCanceladosReturn : ResultadoBaseESP {
        
        private AgendamentosCancelados[] agendamentoCanceladosField;
        
        private string codigoConvencaoField;
        
        public AgendamentosCancelados[] AgendamentoCancelados
        {
            get { return this.agendamentoCanceladosField; }
            set { this.agendamentoCanceladosField = value; }
        }
        
        public string CodigoConvencao
        {
            get { return this.codigoConvencaoField; }
            set { this.codigoConvencaoField = value; }
        }
    }
    
    [GeneratedCode("System.Xml", "4.8.9032.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.garvatec.example/SNSConector/")]
    public class ResultadoRegistarPrestacao : ResultadoBaseESP {
        
        private bool requerAssinaturaField;
        
        private ElectronicExamExecution[] requisicoesEfetivadasField;
        
        private SignedElectronicExamExecution[] requisicoesPorEfetivarField;
        
        public bool RequerAssinatura
        {
            get { return this.requerAssinaturaField; }
            set { this.requerAssinaturaField = value; }
        }
        
        public ElectronicExamExecution[] RequisicoesEfetivadas
        {
            get { return this.requisicoesEfetivadasField; }
            set { this.requisicoesEfetivadasField = value; }
        }
        
        public SignedElectronicExamExecution[] RequisicoesPorEfetivar
        {
            get { return this.requisicoesPorEfetivarField; }
            set { this.requisicoesPorEfetivarField = value; }
        }
    }
    
    [GeneratedCode("System.Xml", "4.8.9032.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.garvatec.example/SNSConector/")]
    public class ResultadoPesquisaRequisicao : ResultadoBaseESP {
        
        private ElectronicExamRequest requisicaoField;
        
        public ElectronicExamRequest Requisicao
        {
            get { return this.requisicaoField; }
            set { this.requisicaoField = value; }
        }
    }
}
