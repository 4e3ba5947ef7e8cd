namespace RaldeVan {
    using System.Runtime.Serialization;
    using System;
    


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DisallowAmountDetails", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.DaltenoBilli" +
        "ngService")]
    public class DisallowAmountDetails : object {
        
        private decimal conditionalAmountFieldField;
        
        private string descriptionFieldField;
        
        private decimal disallowedAmountFieldField;
        
        private decimal entityRefusedAmountFieldField;
        
        private string explanationFieldField;
        
        private decimal otherDisallowedAmountFieldField;
        
        private OtherDisallowedAmountResponsibilities otherDisallowedAmountResponsibilityFieldField;
        
        private decimal patientRefusedAmountFieldField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal conditionalAmountField {
            get {
                return this.conditionalAmountFieldField;
            }
            set {
                this.conditionalAmountFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string descriptionField {
            get {
                return this.descriptionFieldField;
            }
            set {
                this.descriptionFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal disallowedAmountField {
            get {
                return this.disallowedAmountFieldField;
            }
            set {
                this.disallowedAmountFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal entityRefusedAmountField {
            get {
                return this.entityRefusedAmountFieldField;
            }
            set {
                this.entityRefusedAmountFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string explanationField {
            get {
                return this.explanationFieldField;
            }
            set {
                this.explanationFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal otherDisallowedAmountField {
            get {
                return this.otherDisallowedAmountFieldField;
            }
            set {
                this.otherDisallowedAmountFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public OtherDisallowedAmountResponsibilities otherDisallowedAmountResponsibilityField {
            get {
                return this.otherDisallowedAmountResponsibilityFieldField;
            }
            set {
                this.otherDisallowedAmountResponsibilityFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal patientRefusedAmountField {
            get {
                return this.patientRefusedAmountFieldField;
            }
            set {
                this.patientRefusedAmountFieldField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PatientAmountDetails", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.DaltenoBilli" +
        "ngService")]
    public class PatientAmountDetails : object {
        
        private decimal coinsuranceAmountFieldField;
        
        private decimal copaymentFieldField;
        
        private decimal deductibleAmountFieldField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal coinsuranceAmountField {
            get {
                return this.coinsuranceAmountFieldField;
            }
            set {
                this.coinsuranceAmountFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal copaymentField {
            get {
                return this.copaymentFieldField;
            }
            set {
                this.copaymentFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal deductibleAmountField {
            get {
                return this.deductibleAmountFieldField;
            }
            set {
                this.deductibleAmountFieldField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PatientSummaryRecord", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.PatientS" +
        "ervice")]
    public class PatientSummaryRecord : object {
        
        private string beneficiaryNumberFieldField;
        
        private System.DateTime dateOfBirthFieldField;
        
        private System.Nullable<int> financialEntityCodeFieldField;
        
        private string identityCardFieldField;
        
        private string mobilePhoneFieldField;
        
        private string nameFieldField;
        
        private System.Nullable<long> nationalHealthServiceNumberFieldField;
        
        private System.Nullable<System.Guid> pkHealthPlanFieldField;
        
        private System.Guid pkOrganizationFieldField;
        
        private Sex sexFieldField;
        
        private string taxNumberFieldField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string beneficiaryNumberField {
            get {
                return this.beneficiaryNumberFieldField;
            }
            set {
                this.beneficiaryNumberFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime dateOfBirthField {
            get {
                return this.dateOfBirthFieldField;
            }
            set {
                this.dateOfBirthFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<int> financialEntityCodeField {
            get {
                return this.financialEntityCodeFieldField;
            }
            set {
                this.financialEntityCodeFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string identityCardField {
            get {
                return this.identityCardFieldField;
            }
            set {
                this.identityCardFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string mobilePhoneField {
            get {
                return this.mobilePhoneFieldField;
            }
            set {
                this.mobilePhoneFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string nameField {
            get {
                return this.nameFieldField;
            }
            set {
                this.nameFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<long> nationalHealthServiceNumberField {
            get {
                return this.nationalHealthServiceNumberFieldField;
            }
            set {
                this.nationalHealthServiceNumberFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.Guid> pkHealthPlanField {
            get {
                return this.pkHealthPlanFieldField;
            }
            set {
                this.pkHealthPlanFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid pkOrganizationField {
            get {
                return this.pkOrganizationFieldField;
            }
            set {
                this.pkOrganizationFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Sex sexField {
            get {
                return this.sexFieldField;
            }
            set {
                this.sexFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string taxNumberField {
            get {
                return this.taxNumberFieldField;
            }
            set {
                this.taxNumberFieldField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CreatePatientResult", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.DTOs")]
    public class CreatePatientResult : object {
        
        private Message[] MessagesField;
        
        private System.Nullable<System.Guid> OutputField;
        
        private CreatePatientSummaryRecordResultCode ResultCodeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Message[] Messages {
            get {
                return this.MessagesField;
            }
            set {
                this.MessagesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> Output {
            get {
                return this.OutputField;
            }
            set {
                this.OutputField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CreatePatientSummaryRecordResultCode ResultCode {
            get {
                return this.ResultCodeField;
            }
            set {
                this.ResultCodeField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Message", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.DTOs")]
    public class Message : object {
        
        private string CodeField;
        
        private string DescriptionField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Code {
            get {
                return this.CodeField;
            }
            set {
                this.CodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                this.DescriptionField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="M1ServerResponseOfListOfScheduleOwnerGetAvailableScheduleOwnersByClinicalPr" +
        "oceduresAndAgreementResultCode", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.ScheduleOwnerS" +
        "ervice")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetAvailableScheduleOwnersByClinicalProceduresAndAgreementServerResponse))]
    public class M1ServerResponseOfListOfScheduleOwnerGetAvailableScheduleOwnersByClinicalProceduresAndAgreementResultCode : object {
        
        private Message1[] messagesFieldField;
        
        private ScheduleOwner[] outputDataFieldField;
        
        private GetAvailableScheduleOwnersByClinicalProceduresAndAgreementResultCode resultCodeFieldField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Message1[] messagesField {
            get {
                return this.messagesFieldField;
            }
            set {
                this.messagesFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public ScheduleOwner[] outputDataField {
            get {
                return this.outputDataFieldField;
            }
            set {
                this.outputDataFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public GetAvailableScheduleOwnersByClinicalProceduresAndAgreementResultCode resultCodeField {
            get {
                return this.resultCodeFieldField;
            }
            set {
                this.resultCodeFieldField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetAvailableScheduleOwnersByClinicalProceduresAndAgreementServerRespon" +
        "se", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.ScheduleOwnerServic" +
        "e")]
    public class GetAvailableScheduleOwnersByClinicalProceduresAndAgreementServerResponse : M1ServerResponseOfListOfScheduleOwnerGetAvailableScheduleOwnersByClinicalProceduresAndAgreementResultCode {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Message", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.ScheduleOwnerSe" +
        "rvice")]
    public class Message1 : object {
        
        private string codeFieldField;
        
        private string descriptionFieldField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string codeField {
            get {
                return this.codeFieldField;
            }
            set {
                this.codeFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string descriptionField {
            get {
                return this.descriptionFieldField;
            }
            set {
                this.descriptionFieldField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ScheduleOwner", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.Schedu" +
        "leOwnerService")]
    public class ScheduleOwner : object {
        
        private string nameFieldField;
        
        private string organizationNameFieldField;
        
        private System.Guid pkFieldField;
        
        private System.Guid pkOrganizationFieldField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string nameField {
            get {
                return this.nameFieldField;
            }
            set {
                this.nameFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string organizationNameField {
            get {
                return this.organizationNameFieldField;
            }
            set {
                this.organizationNameFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid pkField {
            get {
                return this.pkFieldField;
            }
            set {
                this.pkFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid pkOrganizationField {
            get {
                return this.pkOrganizationFieldField;
            }
            set {
                this.pkOrganizationFieldField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SNSValidationResult", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.DTOs")]
    public class SNSValidationResult : object {
        
        private int ErrorCodeField;
        
        private string ErrorMessageField;
        
        private bool IsValidField;
        
        private Utente PatientField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ErrorCode {
            get {
                return this.ErrorCodeField;
            }
            set {
                this.ErrorCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorMessage {
            get {
                return this.ErrorMessageField;
            }
            set {
                this.ErrorMessageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsValid {
            get {
                return this.IsValidField;
            }
            set {
                this.IsValidField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Utente Patient {
            get {
                return this.PatientField;
            }
            set {
                this.PatientField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Utente", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.SNSConect" +
        "orService")]
    public class Utente : object {
        
        private System.DateTime data_nFieldField;
        
        private System.DateTime data_transferencia_historicoFieldField;
        
        private Isencao iTMFieldField;
        
        private string motivo_passagem_ao_historicoFieldField;
        
        private long nacionalidadeFieldField;
        
        private bool no_historicoFieldField;
        
        private string nomeFieldField;
        
        private Isencao osFieldField;
        
        private Isencao rECMFieldField;
        
        private bool sexoFieldField;
        
        private Entidade sistemaSaudeFieldField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime data_nField {
            get {
                return this.data_nFieldField;
            }
            set {
                this.data_nFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime data_transferencia_historicoField {
            get {
                return this.data_transferencia_historicoFieldField;
            }
            set {
                this.data_transferencia_historicoFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Isencao iTMField {
            get {
                return this.iTMFieldField;
            }
            set {
                this.iTMFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string motivo_passagem_ao_historicoField {
            get {
                return this.motivo_passagem_ao_historicoFieldField;
            }
            set {
                this.motivo_passagem_ao_historicoFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long nacionalidadeField {
            get {
                return this.nacionalidadeFieldField;
            }
            set {
                this.nacionalidadeFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool no_historicoField {
            get {
                return this.no_historicoFieldField;
            }
            set {
                this.no_historicoFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string nomeField {
            get {
                return this.nomeFieldField;
            }
            set {
                this.nomeFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Isencao osField {
            get {
                return this.osFieldField;
            }
            set {
                this.osFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Isencao rECMField {
            get {
                return this.rECMFieldField;
            }
            set {
                this.rECMFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool sexoField {
            get {
                return this.sexoFieldField;
            }
            set {
                this.sexoFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Entidade sistemaSaudeField {
            get {
                return this.sistemaSaudeFieldField;
            }
            set {
                this.sistemaSaudeFieldField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Isencao", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.SNSConect" +
        "orService")]
    public class Isencao : object {
        
        private System.DateTime fimFieldField;
        
        private System.DateTime inicioFieldField;
        
        private bool isentoFieldField;
        
        private string motivoFieldField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime fimField {
            get {
                return this.fimFieldField;
            }
            set {
                this.fimFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime inicioField {
            get {
                return this.inicioFieldField;
            }
            set {
                this.inicioFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool isentoField {
            get {
                return this.isentoFieldField;
            }
            set {
                this.isentoFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string motivoField {
            get {
                return this.motivoFieldField;
            }
            set {
                this.motivoFieldField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Entidade", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.SNSConect" +
        "orService")]
    public class Entidade : object {
        
        private System.DateTime data_validadeFieldField;
        
        private string descricao_EFRFieldField;
        
        private bool entidade_preferencialFieldField;
        
        private string num_beneficiarioFieldField;
        
        private long pk_sistema_saudeFieldField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime data_validadeField {
            get {
                return this.data_validadeFieldField;
            }
            set {
                this.data_validadeFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string descricao_EFRField {
            get {
                return this.descricao_EFRFieldField;
            }
            set {
                this.descricao_EFRFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool entidade_preferencialField {
            get {
                return this.entidade_preferencialFieldField;
            }
            set {
                this.entidade_preferencialFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string num_beneficiarioField {
            get {
                return this.num_beneficiarioFieldField;
            }
            set {
                this.num_beneficiarioFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long pk_sistema_saudeField {
            get {
                return this.pk_sistema_saudeFieldField;
            }
            set {
                this.pk_sistema_saudeFieldField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TicketUpdateInput", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.TicketSer" +
        "vice")]
    public class TicketUpdateInput : object {
        
        private System.Nullable<System.Guid> appointmentIdFieldField;
        
        private bool automaticAdmissionFieldField;
        
        private System.Guid automaticTicketSystemIdFieldField;
        
        private string automaticTicketSystemNameFieldField;
        
        private int intOrganizationIdFieldField;
        
        private System.Guid organizationIdFieldField;
        
        private System.Nullable<System.Guid> patientIdFieldField;
        
        private PrintData printDataFieldField;
        
        private bool priorityTicketFieldField;
        
        private System.Nullable<System.Guid> ticketSerieIdFieldField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.Guid> appointmentIdField {
            get {
                return this.appointmentIdFieldField;
            }
            set {
                this.appointmentIdFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool automaticAdmissionField {
            get {
                return this.automaticAdmissionFieldField;
            }
            set {
                this.automaticAdmissionFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid automaticTicketSystemIdField {
            get {
                return this.automaticTicketSystemIdFieldField;
            }
            set {
                this.automaticTicketSystemIdFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string automaticTicketSystemNameField {
            get {
                return this.automaticTicketSystemNameFieldField;
            }
            set {
                this.automaticTicketSystemNameFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int intOrganizationIdField {
            get {
                return this.intOrganizationIdFieldField;
            }
            set {
                this.intOrganizationIdFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid organizationIdField {
            get {
                return this.organizationIdFieldField;
            }
            set {
                this.organizationIdFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.Guid> patientIdField {
            get {
                return this.patientIdFieldField;
            }
            set {
                this.patientIdFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public PrintData printDataField {
            get {
                return this.printDataFieldField;
            }
            set {
                this.printDataFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool priorityTicketField {
            get {
                return this.priorityTicketFieldField;
            }
            set {
                this.priorityTicketFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.Guid> ticketSerieIdField {
            get {
                return this.ticketSerieIdFieldField;
            }
            set {
                this.ticketSerieIdFieldField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PrintData", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.TicketServic" +
        "e")]
    public class PrintData : object {
        
        private string clinicNameFieldField;
        
        private string localNameFieldField;
        
        private string orderNumberFieldField;
        
        private string patientNameFieldField;
        
        private int patientPresenceStateIdFieldField;
        
        private string repxReportFieldField;
        
        private System.Guid scheduleIdFieldField;
        
        private System.Guid ticketIdFieldField;
        
        private string ticketNameFieldField;
        
        private System.Nullable<System.Guid> ticketSerieIdFieldField;
        
        private string ticketSerieNameFieldField;
        
        private string workerNumberFieldField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string clinicNameField {
            get {
                return this.clinicNameFieldField;
            }
            set {
                this.clinicNameFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string localNameField {
            get {
                return this.localNameFieldField;
            }
            set {
                this.localNameFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string orderNumberField {
            get {
                return this.orderNumberFieldField;
            }
            set {
                this.orderNumberFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string patientNameField {
            get {
                return this.patientNameFieldField;
            }
            set {
                this.patientNameFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int patientPresenceStateIdField {
            get {
                return this.patientPresenceStateIdFieldField;
            }
            set {
                this.patientPresenceStateIdFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string repxReportField {
            get {
                return this.repxReportFieldField;
            }
            set {
                this.repxReportFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid scheduleIdField {
            get {
                return this.scheduleIdFieldField;
            }
            set {
                this.scheduleIdFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid ticketIdField {
            get {
                return this.ticketIdFieldField;
            }
            set {
                this.ticketIdFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ticketNameField {
            get {
                return this.ticketNameFieldField;
            }
            set {
                this.ticketNameFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.Guid> ticketSerieIdField {
            get {
                return this.ticketSerieIdFieldField;
            }
            set {
                this.ticketSerieIdFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ticketSerieNameField {
            get {
                return this.ticketSerieNameFieldField;
            }
            set {
                this.ticketSerieNameFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string workerNumberField {
            get {
                return this.workerNumberFieldField;
            }
            set {
                this.workerNumberFieldField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GenericResult", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.TicketS" +
        "ervice")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TicketUpdateInfoResult))]
    public class GenericResult : object {
        
        private Error errorFieldField;
        
        private bool isErrorFieldField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Error errorField {
            get {
                return this.errorFieldField;
            }
            set {
                this.errorFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool isErrorField {
            get {
                return this.isErrorFieldField;
            }
            set {
                this.isErrorFieldField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Error", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.Ticket" +
        "Service")]
    public class Error : object {
        
        private int codeFieldField;
        
        private string messageFieldField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int codeField {
            get {
                return this.codeFieldField;
            }
            set {
                this.codeFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string messageField {
            get {
                return this.messageFieldField;
            }
            set {
                this.messageFieldField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TicketUpdateInfoResult", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.Ti" +
        "cketService")]
    public class TicketUpdateInfoResult : GenericResult {
        
        private TicketUpdateInfo resultFieldField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public TicketUpdateInfo resultField {
            get {
                return this.resultFieldField;
            }
            set {
                this.resultFieldField = value;
            }
        }
    }
}
