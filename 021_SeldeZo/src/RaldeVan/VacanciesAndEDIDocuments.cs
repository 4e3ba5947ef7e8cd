namespace RaldeVan {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VacanciesFilterDetailed", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.VacanciesSearchS" +
        "ervice")]
    public partial class VacanciesFilterDetailed {
        
        private DayOfWeek1[] daysOfWeekToExcludeFieldField;
        
        private System.Nullable<byte> durationFieldField;
        
        private System.Nullable<int> financialEntityCodeFieldField;
        
        private bool ignoredPastVacanciesFieldField;
        
        private System.Nullable<int> numberOfVacanciesFieldField;
        
        private System.Nullable<System.Guid> pkClinicalProcedureFieldField;
        
        private System.Nullable<System.Guid> pkHealthPlanFieldField;
        
        private System.Nullable<System.Guid> pkLocalFieldField;
        
        private System.Nullable<System.Guid> pkPatientFieldField;
        
        private System.Nullable<System.Guid> pkSlotTypeFieldField;
        
        private System.Guid[] scheduleOwnersPkFieldField;
        
        private System.DateTime searchDateFieldField;
        
        private System.Nullable<System.DateTime> searchDeadlineFieldField;
        
        private System.Nullable<int> specialtyIdFieldField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public DayOfWeek1[] daysOfWeekToExcludeField {
            get {
                return this.daysOfWeekToExcludeFieldField;
            }
            set {
                this.daysOfWeekToExcludeFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<byte> durationField {
            get {
                return this.durationFieldField;
            }
            set {
                this.durationFieldField = value;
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
        public bool ignoredPastVacanciesField {
            get {
                return this.ignoredPastVacanciesFieldField;
            }
            set {
                this.ignoredPastVacanciesFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<int> numberOfVacanciesField {
            get {
                return this.numberOfVacanciesFieldField;
            }
            set {
                this.numberOfVacanciesFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.Guid> pkClinicalProcedureField {
            get {
                return this.pkClinicalProcedureFieldField;
            }
            set {
                this.pkClinicalProcedureFieldField = value;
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
        public System.Nullable<System.Guid> pkLocalField {
            get {
                return this.pkLocalFieldField;
            }
            set {
                this.pkLocalFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.Guid> pkPatientField {
            get {
                return this.pkPatientFieldField;
            }
            set {
                this.pkPatientFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.Guid> pkSlotTypeField {
            get {
                return this.pkSlotTypeFieldField;
            }
            set {
                this.pkSlotTypeFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid[] scheduleOwnersPkField {
            get {
                return this.scheduleOwnersPkFieldField;
            }
            set {
                this.scheduleOwnersPkFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime searchDateField {
            get {
                return this.searchDateFieldField;
            }
            set {
                this.searchDateFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.DateTime> searchDeadlineField {
            get {
                return this.searchDeadlineFieldField;
            }
            set {
                this.searchDeadlineFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<int> specialtyIdField {
            get {
                return this.specialtyIdFieldField;
            }
            set {
                this.specialtyIdFieldField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FreeSlot", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.VacanciesSearchS" +
        "ervice")]
    public partial class FreeSlot {
        
        private System.DateTime dateTimeFieldField;
        
        private int durationFieldField;
        
        private System.Nullable<int> personProviderIdFieldField;
        
        private string personProviderNameFieldField;
        
        private System.Nullable<System.Guid> pkClinicalProcedureFieldField;
        
        private System.Guid pkScheduleOwnerFieldField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime dateTimeField {
            get {
                return this.dateTimeFieldField;
            }
            set {
                this.dateTimeFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int durationField {
            get {
                return this.durationFieldField;
            }
            set {
                this.durationFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<int> personProviderIdField {
            get {
                return this.personProviderIdFieldField;
            }
            set {
                this.personProviderIdFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string personProviderNameField {
            get {
                return this.personProviderNameFieldField;
            }
            set {
                this.personProviderNameFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.Guid> pkClinicalProcedureField {
            get {
                return this.pkClinicalProcedureFieldField;
            }
            set {
                this.pkClinicalProcedureFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid pkScheduleOwnerField {
            get {
                return this.pkScheduleOwnerFieldField;
            }
            set {
                this.pkScheduleOwnerFieldField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VacanciesFilter", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.VacanciesSea" +
        "rchService")]
    public partial class VacanciesFilter {
        
        private System.Guid[] clinicalProceduresPkFieldField;
        
        private int financialEntityCodeFieldField;
        
        private System.Nullable<int> numberOfVacanciesFieldField;
        
        private System.Nullable<System.Guid> pkHealthPlanFieldField;
        
        private System.Nullable<System.Guid> pkPatientFieldField;
        
        private System.Guid[] scheduleOwnersPkFieldField;
        
        private System.DateTime searchDateFieldField;
        
        private System.DateTime searchDateLimitFieldField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid[] clinicalProceduresPkField {
            get {
                return this.clinicalProceduresPkFieldField;
            }
            set {
                this.clinicalProceduresPkFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int financialEntityCodeField {
            get {
                return this.financialEntityCodeFieldField;
            }
            set {
                this.financialEntityCodeFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<int> numberOfVacanciesField {
            get {
                return this.numberOfVacanciesFieldField;
            }
            set {
                this.numberOfVacanciesFieldField = value;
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
        public System.Nullable<System.Guid> pkPatientField {
            get {
                return this.pkPatientFieldField;
            }
            set {
                this.pkPatientFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid[] scheduleOwnersPkField {
            get {
                return this.scheduleOwnersPkFieldField;
            }
            set {
                this.scheduleOwnersPkFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime searchDateField {
            get {
                return this.searchDateFieldField;
            }
            set {
                this.searchDateFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime searchDateLimitField {
            get {
                return this.searchDateLimitFieldField;
            }
            set {
                this.searchDateLimitFieldField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VacanciesSearchResult", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.DTOs" +
        "")]
    public partial class VacanciesSearchResult {
        
        private Message[] MessagesField;
        
        private GetVacanciesResultCode ResultCodeField;
        
        private Vacancies VacanciesField;
        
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
        public GetVacanciesResultCode ResultCode {
            get {
                return this.ResultCodeField;
            }
            set {
                this.ResultCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Vacancies Vacancies {
            get {
                return this.VacanciesField;
            }
            set {
                this.VacanciesField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Vacancies", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.VacanciesSear" +
        "chService")]
    public partial class Vacancies {
        
        private Vacancy[] availableVacanciesFieldField;
        
        private System.Guid[] clinicalProceduresIncompatibleWithHealthPlanFieldField;
        
        private System.Guid[] clinicalProceduresIncompatibleWithScheduleOwnersFieldField;
        
        private System.Guid[] clinicalProceduresOutsideSearchDatesFieldField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Vacancy[] availableVacanciesField {
            get {
                return this.availableVacanciesFieldField;
            }
            set {
                this.availableVacanciesFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid[] clinicalProceduresIncompatibleWithHealthPlanField {
            get {
                return this.clinicalProceduresIncompatibleWithHealthPlanFieldField;
            }
            set {
                this.clinicalProceduresIncompatibleWithHealthPlanFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid[] clinicalProceduresIncompatibleWithScheduleOwnersField {
            get {
                return this.clinicalProceduresIncompatibleWithScheduleOwnersFieldField;
            }
            set {
                this.clinicalProceduresIncompatibleWithScheduleOwnersFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid[] clinicalProceduresOutsideSearchDatesField {
            get {
                return this.clinicalProceduresOutsideSearchDatesFieldField;
            }
            set {
                this.clinicalProceduresOutsideSearchDatesFieldField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Vacancy", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.Vacancie" +
        "sSearchService")]
    public partial class Vacancy {
        
        private string clinicalProcedureCodeFieldField;
        
        private string clinicalProcedureNameFieldField;
        
        private System.DateTime dateTimeFieldField;
        
        private string descriptionFieldField;
        
        private int durationFieldField;
        
        private string localFieldField;
        
        private System.Nullable<int> personIDFieldField;
        
        private string personNameFieldField;
        
        private System.Guid pkClinicalProcedureFieldField;
        
        private System.Guid pkScheduleDefinitionFieldField;
        
        private System.Guid pkScheduleOwnerFieldField;
        
        private string scheduleOwnerNameFieldField;
        
        private string scheduleOwnerOrganizationFieldField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string clinicalProcedureCodeField {
            get {
                return this.clinicalProcedureCodeFieldField;
            }
            set {
                this.clinicalProcedureCodeFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string clinicalProcedureNameField {
            get {
                return this.clinicalProcedureNameFieldField;
            }
            set {
                this.clinicalProcedureNameFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime dateTimeField {
            get {
                return this.dateTimeFieldField;
            }
            set {
                this.dateTimeFieldField = value;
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
        public int durationField {
            get {
                return this.durationFieldField;
            }
            set {
                this.durationFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string localField {
            get {
                return this.localFieldField;
            }
            set {
                this.localFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<int> personIDField {
            get {
                return this.personIDFieldField;
            }
            set {
                this.personIDFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string personNameField {
            get {
                return this.personNameFieldField;
            }
            set {
                this.personNameFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid pkClinicalProcedureField {
            get {
                return this.pkClinicalProcedureFieldField;
            }
            set {
                this.pkClinicalProcedureFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid pkScheduleDefinitionField {
            get {
                return this.pkScheduleDefinitionFieldField;
            }
            set {
                this.pkScheduleDefinitionFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid pkScheduleOwnerField {
            get {
                return this.pkScheduleOwnerFieldField;
            }
            set {
                this.pkScheduleOwnerFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string scheduleOwnerNameField {
            get {
                return this.scheduleOwnerNameFieldField;
            }
            set {
                this.scheduleOwnerNameFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string scheduleOwnerOrganizationField {
            get {
                return this.scheduleOwnerOrganizationFieldField;
            }
            set {
                this.scheduleOwnerOrganizationFieldField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EDIDocumentResult", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.BillingI" +
        "ntegrationsEDIService")]
    public partial class EDIDocumentResult {
        
        private string errorMessageFieldField;
        
        private bool sucessFieldField;
        
        private string ublFieldField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string errorMessageField {
            get {
                return this.errorMessageFieldField;
            }
            set {
                this.errorMessageFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool sucessField {
            get {
                return this.sucessFieldField;
            }
            set {
                this.sucessFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ublField {
            get {
                return this.ublFieldField;
            }
            set {
                this.ublFieldField = value;
            }
        }
    }
}
