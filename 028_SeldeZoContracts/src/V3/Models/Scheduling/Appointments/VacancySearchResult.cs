using Newtonsoft.Json;
using System.Collections.Generic;
using System;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Appointments
{
    /// <summary>
    /// The appointment's organization.
    /// </summary>
    public class VacancySearchOrganization
    {
        /// <summary>
        /// The unique identifier of the organization.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
        
        /// <summary>
        /// The name of the organization.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }
    }
    /// <summary>
    /// Patient health plan as it appears in a vacancy search. Id is the patient's own health plan
    /// record, which is distinct from HealthPlanId, the plan itself. The required financial entity
    /// fields mean a deserialized instance always carries both the entity id and its name.
    /// BeneficiaryNumber is the only member allowed to be absent from the payload.
    /// </summary>
    public class VacancySearchPatientHealthPlan
    {
        /// <summary>
        /// The patient's healthplan unique identifier.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
        
        /// <summary>
        /// The healthplan's unique identifier. 
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int HealthPlanId { get; set; }
        
        /// <summary>
        /// The healthplan's name. 
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string HealthPlanName { get; set; }
        
        /// <summary>
        /// The healthplan's financial entity markup identifier.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int FinancialEntityId { get; set; }
        
        /// <summary>
        /// The healthplan's financial entity markup name.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string FinancialEntityName { get; set; }
        
        /// <summary>
        /// The healthplan's beneficiary number.
        /// </summary>
        public string BeneficiaryNumber { get; set; }
    }
    
    /// <summary>
    /// Schedule owner as returned by a vacancy search, identified both by an integer Id and a Guid
    /// Pk. Both must be present in the JSON, along with the owner's organization and its
    /// ScheduleOwnerType. When a new appointment is created, Pk is the value expected in
    /// PkScheduleOwner.
    /// </summary>
    public class VacancySearchScheduleOwner
    {
        /// <summary>
        /// The schedule owner unique id.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
        
        /// <summary>
        /// The schedule owner primary key.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public Guid Pk { get; set; }
        
        /// <summary>
        /// The schedule owner name.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }
        
        /// <summary>
        /// The schedule owner' organization unique id.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int OrganizationId { get; set; }
        
        /// <summary>
        /// The schedule owner' organization's name.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string OrganizationName { get; set; }
        
        /// <summary>
        /// The schedule owner type.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public ScheduleOwnerType ScheduleOwnerType {get; set;}
    }
    
    /// <summary>
    /// Specialty of a schedule owner paired with one clinical procedure. Every member is required,
    /// so deserializing a specialty that has no procedure fails instead of leaving zeros behind.
    /// </summary>
    public class VacancySearchSpecialty
    {
        /// <summary>
        /// The schedule owner's speciality unique id.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
        
        /// <summary>
        /// The schedule owner's speciality name.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }
        
        /// <summary>
        /// The type of consultation or clinical procedure unique id.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int ClinicalProcedureId { get; set; }
        
        /// <summary>
        /// The type of consultation or clinical procedure name.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string ClinicalProcedureName { get; set; }
    }
    
    /// <summary>
    /// A health professional the patient sees frequently, with that professional's schedule owner,
    /// specialty, organization and clinical procedure. The schedule owner is identified by both an
    /// integer id and a Guid pk. All members are required, and unlike VacancySearchSpecialty there
    /// is no procedure name.
    /// </summary>
    public class VacancySearchFrequentHealthProfessional
    {
        /// <summary>
        /// The frequent health professional schedule owner unique id.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int ScheduleOwnerId { get; set; }
        
        /// <summary>
        /// The frequent health professional schedule owner primary key.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public Guid ScheduleOwnerPk { get; set; }
        
        /// <summary>
        /// The frequent health professional schedule owner name.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string ScheduleOwnerName { get; set; }

        /// <summary>
        /// The frequent health professional's speciality unique id.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int SpecialtyId { get; set; }
        
        /// <summary>
        /// The frequent health professional's speciality name.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string SpecialtyName { get; set; }
        
        /// <summary>
        /// The frequent health professional's organization unique id.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int OrganizationId { get; set; }
        
        /// <summary>
        /// The frequent health professional's organization name.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string OrganizationName { get; set; }
        
        /// <summary>
        /// The frequent health professional's clinical procedure unique id.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int ClinicalProcedureId { get; set; }
    }
    
    /// <summary>
    /// Result of vacancy search
    /// </summary>
    public class VacancySearchResult
    {
        /// <summary>
        /// The query's clinicalProcedureId
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int ClinicalProcedureId { get; set; }
        
        /// <summary>
        /// The query's clinicalProcedureName
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string ClinicalProcedureName { get; set; }
        
        
        /// <summary>
        /// The query's clinicalProcedureCode
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string ClinicalProcedureCode { get; set; }
        
        /// <summary>
        /// The search result for the query
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public VacancySearchResultClinicalProcedureSearchResult SearchResult { get; set; }
        
        
        /// <summary>
        /// List of schedule owners with vacancies available.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public List<VacancySearchResultScheduleOwnerVacancies> ScheduleOwnerVacancies { get; set; }
    }
    
    /// <summary>
    /// A schedule owner and the vacancies available for him
    /// </summary>
    public class VacancySearchResultScheduleOwnerVacancies
    {
        /// <summary>
        /// The vacancy schedule owner unique id.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int ScheduleOwnerId { get; set; }
        
        /// <summary>
        /// The vacancy schedule owner primary key.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public Guid ScheduleOwnerPk { get; set; }
        
        /// <summary>
        /// The vacancy schedule owner name.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string ScheduleOwnerName { get; set; }
        
        /// <summary>
        /// The vacancy schedule owner's organization unique id.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int ScheduleOwnerOrganizationId { get; set; }
        
        /// <summary>
        /// The vacancy schedule owner's organization name.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string ScheduleOwnerOrganizationName { get; set; }
        
        /// <summary>
        /// The schedule owner vacancy
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public List<VacancySearchResultVacancy> Vacancies { get; set; }
    }

    /// <summary>
    /// Details of a schedule time available for an appointment. The combination of an agenda place and a date and time.
    /// </summary>
    public class VacancySearchResultVacancy
    {
        /// <summary>
        ///  The date and time of the vacancy.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public DateTime DateTime { get; set; }
        
        /// <summary>
        /// The duration of the vacancy in minutes.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int Duration { get; set; }
        
        
        /// <summary>
        /// Description of the vacancy.
        /// </summary>
        public string Description { get; set; }
        
        
       /// <summary>
        ///  Room of the office were this agenda is located.
        /// </summary>
        public string Local { get; set; }
        
        /// <summary>
        /// The health professional identifier.
        /// </summary>
        public int? ProfessionalId { get; set; }
        
        /// <summary>
        ///  The health professional name.
        /// </summary>
        public string ProfessionalName { get; set; }
    }

    /// <summary>
    /// Whether a schedule owner has an agreement with one financial entity. None of the members
    /// carry Required attributes, so a missing HasAgreement deserializes as false and a missing
    /// FinancialEntityId deserializes as 0.
    /// </summary>
    public class VacancySearchScheduleOwnerAgreement
    {
        /// <summary>
        /// The schedule's owner financial entitiy identifier.
        /// </summary>
        public int FinancialEntityId { get; set; }
        
        /// <summary>
        /// The schedule's owner financial entitiy name.
        /// </summary>
        public string FinancialEntityName { get; set; }

        /// <summary>
        /// True if the schedule owner has an agreement with the financial entity.
        /// </summary>
        public bool HasAgreement { get; set; }
    }
}
