// wsdl.exe-style data types that the VacanciesSearchServiceWse proxy names, written from its calls (shapes of those the
// WCF contract carries follow the RaldeVan client in 021).
namespace GarvaTec.LegacyServices.VacanciesSearchService
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/vacanciessearch/")]
    [System.Serializable]
    public partial class FreeSlot {
        /// <summary>
        /// FreeSlot is what GetNumberOfVacanciesWithFilters and GetVacanciesBetweenDatesWithFilters
        /// return. No property in these types carries an XmlElement attribute, so XmlSerializer
        /// writes and reads each property under its own name, and renaming one changes the wire
        /// format.
        /// </summary>
        private System.DateTime dateTimeField;
        public System.DateTime DateTime { get { return this.dateTimeField; } set { this.dateTimeField = value; } }
        /// <summary>
        /// A plain int here, while the Duration of VacanciesFilterDetailed is a
        /// Nullable&lt;byte&gt;. A slot can report a duration above 255 that no detailed filter can
        /// ask for.
        /// </summary>
        private int durationField;
        public int Duration { get { return this.durationField; } set { this.durationField = value; } }
        /// <summary>
        /// Null when the slot has no provider id. Check HasValue before reading Value, because
        /// Value on an empty Nullable throws InvalidOperationException.
        /// </summary>
        private System.Nullable<int> personProviderIdField;
        public System.Nullable<int> PersonProviderId { get { return this.personProviderIdField; } set { this.personProviderIdField = value; } }
        private string personProviderNameField;
        public string PersonProviderName { get { return this.personProviderNameField; } set { this.personProviderNameField = value; } }
        /// <summary>
        /// Nullable here but a plain Guid in Vacancy, so code that turns a FreeSlot into a Vacancy
        /// must choose what a null becomes.
        /// </summary>
        private System.Nullable<System.Guid> pkClinicalProcedureField;
        public System.Nullable<System.Guid> PkClinicalProcedure { get { return this.pkClinicalProcedureField; } set { this.pkClinicalProcedureField = value; } }
        /// <summary>
        /// Not nullable, so a slot that never had it set carries Guid.Empty rather than null.
        /// </summary>
        private System.Guid pkScheduleOwnerField;
        public System.Guid PkScheduleOwner { get { return this.pkScheduleOwnerField; } set { this.pkScheduleOwnerField = value; } }
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/vacanciessearch/")]
    [System.Serializable]
    public partial class Vacancies {
        /// <summary>
        /// Vacancies is the OutputData of GetVacanciesServerResponse. This array and the three Guid
        /// arrays below start as null, so callers must test for null as well as for an empty array
        /// before iterating.
        /// </summary>
        private global::GarvaTec.LegacyServices.VacanciesSearchService.Vacancy[] availableVacanciesField;
        public global::GarvaTec.LegacyServices.VacanciesSearchService.Vacancy[] AvailableVacancies { get { return this.availableVacanciesField; } set { this.availableVacanciesField = value; } }
        /// <summary>
        /// Holds clinical-procedure keys as Guids, not Vacancy records, so any detail for them has
        /// to be looked up elsewhere.
        /// </summary>
        private System.Guid[] clinicalProceduresIncompatibleWithHealthPlanField;
        public System.Guid[] ClinicalProceduresIncompatibleWithHealthPlan { get { return this.clinicalProceduresIncompatibleWithHealthPlanField; } set { this.clinicalProceduresIncompatibleWithHealthPlanField = value; } }
        private System.Guid[] clinicalProceduresIncompatibleWithScheduleOwnersField;
        public System.Guid[] ClinicalProceduresIncompatibleWithScheduleOwners { get { return this.clinicalProceduresIncompatibleWithScheduleOwnersField; } set { this.clinicalProceduresIncompatibleWithScheduleOwnersField = value; } }
        private System.Guid[] clinicalProceduresOutsideSearchDatesField;
        public System.Guid[] ClinicalProceduresOutsideSearchDates { get { return this.clinicalProceduresOutsideSearchDatesField; } set { this.clinicalProceduresOutsideSearchDatesField = value; } }
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/vacanciessearch/")]
    [System.Serializable]
    public partial class VacanciesFilter {
        /// <summary>
        /// VacanciesFilter is the argument of GetVacancies, GetVacanciesByNumber and
        /// GetVacanciesBetweenDates. Both Guid arrays start as null until the caller sets them.
        /// </summary>
        private System.Guid[] clinicalProceduresPkField;
        public System.Guid[] ClinicalProceduresPk { get { return this.clinicalProceduresPkField; } set { this.clinicalProceduresPkField = value; } }
        /// <summary>
        /// A plain int, so it is always sent, as 0 when never set. In VacanciesFilterDetailed the
        /// same property is nullable and can be left without a value.
        /// </summary>
        private int financialEntityCodeField;
        public int FinancialEntityCode { get { return this.financialEntityCodeField; } set { this.financialEntityCodeField = value; } }
        /// <summary>
        /// Nullable, so this filter can leave the count unset, while the date range below is always
        /// present.
        /// </summary>
        private System.Nullable<int> numberOfVacanciesField;
        public System.Nullable<int> NumberOfVacancies { get { return this.numberOfVacanciesField; } set { this.numberOfVacanciesField = value; } }
        private System.Nullable<System.Guid> pkHealthPlanField;
        public System.Nullable<System.Guid> PkHealthPlan { get { return this.pkHealthPlanField; } set { this.pkHealthPlanField = value; } }
        private System.Nullable<System.Guid> pkPatientField;
        public System.Nullable<System.Guid> PkPatient { get { return this.pkPatientField; } set { this.pkPatientField = value; } }
        private System.Guid[] scheduleOwnersPkField;
        public System.Guid[] ScheduleOwnersPk { get { return this.scheduleOwnersPkField; } set { this.scheduleOwnersPkField = value; } }
        /// <summary>
        /// SearchDate and SearchDateLimit are plain DateTimes, so both always carry a value,
        /// DateTime.MinValue when never set. Set both before calling any of the three operations.
        /// </summary>
        private System.DateTime searchDateField;
        public System.DateTime SearchDate { get { return this.searchDateField; } set { this.searchDateField = value; } }
        private System.DateTime searchDateLimitField;
        public System.DateTime SearchDateLimit { get { return this.searchDateLimitField; } set { this.searchDateLimitField = value; } }
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/vacanciessearch/")]
    [System.Serializable]
    public partial class VacanciesFilterDetailed {
        /// <summary>
        /// DayOfWeek here names the enum declared in this namespace, which takes precedence over
        /// System.DayOfWeek. Values taken from System.DayOfWeek must be converted before they go
        /// in.
        /// </summary>
        private DayOfWeek[] daysOfWeekToExcludeField;
        public DayOfWeek[] DaysOfWeekToExclude { get { return this.daysOfWeekToExcludeField; } set { this.daysOfWeekToExcludeField = value; } }
        /// <summary>
        /// Nullable&lt;byte&gt;, so a set duration lies between 0 and 255.
        /// </summary>
        private System.Nullable<byte> durationField;
        public System.Nullable<byte> Duration { get { return this.durationField; } set { this.durationField = value; } }
        private System.Nullable<int> financialEntityCodeField;
        public System.Nullable<int> FinancialEntityCode { get { return this.financialEntityCodeField; } set { this.financialEntityCodeField = value; } }
        /// <summary>
        /// A plain bool, so it is always sent, false unless set.
        /// </summary>
        private bool ignoredPastVacanciesField;
        public bool IgnoredPastVacancies { get { return this.ignoredPastVacanciesField; } set { this.ignoredPastVacanciesField = value; } }
        private System.Nullable<int> numberOfVacanciesField;
        public System.Nullable<int> NumberOfVacancies { get { return this.numberOfVacanciesField; } set { this.numberOfVacanciesField = value; } }
        private System.Nullable<System.Guid> pkClinicalProcedureField;
        public System.Nullable<System.Guid> PkClinicalProcedure { get { return this.pkClinicalProcedureField; } set { this.pkClinicalProcedureField = value; } }
        private System.Nullable<System.Guid> pkHealthPlanField;
        public System.Nullable<System.Guid> PkHealthPlan { get { return this.pkHealthPlanField; } set { this.pkHealthPlanField = value; } }
        private System.Nullable<System.Guid> pkLocalField;
        public System.Nullable<System.Guid> PkLocal { get { return this.pkLocalField; } set { this.pkLocalField = value; } }
        private System.Nullable<System.Guid> pkPatientField;
        public System.Nullable<System.Guid> PkPatient { get { return this.pkPatientField; } set { this.pkPatientField = value; } }
        private System.Nullable<System.Guid> pkSlotTypeField;
        public System.Nullable<System.Guid> PkSlotType { get { return this.pkSlotTypeField; } set { this.pkSlotTypeField = value; } }
        private System.Guid[] scheduleOwnersPkField;
        public System.Guid[] ScheduleOwnersPk { get { return this.scheduleOwnersPkField; } set { this.scheduleOwnersPkField = value; } }
        /// <summary>
        /// Required here, while the end of the range, SearchDeadline, is nullable, unlike
        /// SearchDateLimit in VacanciesFilter, which is always sent.
        /// </summary>
        private System.DateTime searchDateField;
        public System.DateTime SearchDate { get { return this.searchDateField; } set { this.searchDateField = value; } }
        private System.Nullable<System.DateTime> searchDeadlineField;
        public System.Nullable<System.DateTime> SearchDeadline { get { return this.searchDeadlineField; } set { this.searchDeadlineField = value; } }
        /// <summary>
        /// An int key, while most other keys in these filters are Guids.
        /// </summary>
        private System.Nullable<int> specialtyIdField;
        public System.Nullable<int> SpecialtyId { get { return this.specialtyIdField; } set { this.specialtyIdField = value; } }
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/vacanciessearch/")]
    [System.Serializable]
    public partial class Vacancy {
        /// <summary>
        /// Vacancy is the element type of Vacancies.AvailableVacancies. It carries more descriptive
        /// text than FreeSlot, and every string member can be null.
        /// </summary>
        private string clinicalProcedureCodeField;
        public string ClinicalProcedureCode { get { return this.clinicalProcedureCodeField; } set { this.clinicalProcedureCodeField = value; } }
        private string clinicalProcedureNameField;
        public string ClinicalProcedureName { get { return this.clinicalProcedureNameField; } set { this.clinicalProcedureNameField = value; } }
        private System.DateTime dateTimeField;
        public System.DateTime DateTime { get { return this.dateTimeField; } set { this.dateTimeField = value; } }
        private string descriptionField;
        public string Description { get { return this.descriptionField; } set { this.descriptionField = value; } }
        private int durationField;
        public int Duration { get { return this.durationField; } set { this.durationField = value; } }
        private string localField;
        public string Local { get { return this.localField; } set { this.localField = value; } }
        /// <summary>
        /// Same type as FreeSlot.PersonProviderId under a different name. It is null when no person
        /// id was returned.
        /// </summary>
        private System.Nullable<int> personIDField;
        public System.Nullable<int> PersonID { get { return this.personIDField; } set { this.personIDField = value; } }
        private string personNameField;
        public string PersonName { get { return this.personNameField; } set { this.personNameField = value; } }
        /// <summary>
        /// PkClinicalProcedure, PkScheduleDefinition and PkScheduleOwner are plain Guids, so any
        /// that was never set reads as Guid.Empty rather than null.
        /// </summary>
        private System.Guid pkClinicalProcedureField;
        public System.Guid PkClinicalProcedure { get { return this.pkClinicalProcedureField; } set { this.pkClinicalProcedureField = value; } }
        private System.Guid pkScheduleDefinitionField;
        public System.Guid PkScheduleDefinition { get { return this.pkScheduleDefinitionField; } set { this.pkScheduleDefinitionField = value; } }
        private System.Guid pkScheduleOwnerField;
        public System.Guid PkScheduleOwner { get { return this.pkScheduleOwnerField; } set { this.pkScheduleOwnerField = value; } }
        private string scheduleOwnerNameField;
        public string ScheduleOwnerName { get { return this.scheduleOwnerNameField; } set { this.scheduleOwnerNameField = value; } }
        private string scheduleOwnerOrganizationField;
        public string ScheduleOwnerOrganization { get { return this.scheduleOwnerOrganizationField; } set { this.scheduleOwnerOrganizationField = value; } }
    }
}
