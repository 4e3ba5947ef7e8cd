/*
 * Full detail of one hospitalized patient, returned by GetInpatientDetailResponse, built from a
 * root object and nested child types for contacts, diagnoses, allergies, diet and meals,
 * surgeries, alerts, procedures and requests. The root requires id, name, gender and admission
 * date; each nested list is optional and may be null. Inside each child type, Required.Always
 * marks the fields that must be present and non-null whenever that child appears.
 */
using SeldeZo.Contracts.M1.V1.Models.Shared;
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.M1.V1.Models.Inpatient.Nursing
{
    public class HospitalizedPatientDetail
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
        
        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }
        
        [JsonProperty(Required = Required.Always)]
        public Gender Gender { get; set; }

        public string Nationality { get; set; }

        public string HospitalizationSource { get; set; }

        /// <summary>
        /// Plain bool with no Required setting, so it reads false when absent.
        /// </summary>
        public bool AllergiesExclusion { get; set; }

        /// <summary>
        /// Nullable list; an absent key leaves it null rather than empty.
        /// </summary>
        public List<HospitalizationContact> HospitalizationContacts { get; set; }

        [JsonProperty(Required = Required.Always)]
        public DateTime HospitalizationAdmissionDate { get; set; }

        public DateTime? ExpectedDischargeDate { get; set; }

        public List<HospitalizationAdmissionDiagnostics> HospitalizationDiagnostics { get; set; }

        public List<PatientAllergy> PatientAllergies { get; set; }

        /// <summary>
        /// A single diet object, not a list; it may be null.
        /// </summary>
        public HospitalizationDiet Diet { get; set; }

        public List<HospitalizationSurgery> HospitalizationSurgeries { get; set; }

        public List<HospitalizationAlert> HospitalizationAlerts { get; set; }

        public List<PatientClinicalProcedure> PatientClinicalProcedures { get; set; }

        public List<HospitalizationRequest> HospitalizationRequests { get; set; }
    }

    /// <summary>
    /// Relationship is optional, but Name and Contact must be present and non-null.
    /// </summary>
    public class HospitalizationContact
    {
        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }

        public string Relationship { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string Contact { get; set; }
    }

    /// <summary>
    /// Each diagnosis requires both a code and a name.
    /// </summary>
    public class HospitalizationAdmissionDiagnostics
    {
        [JsonProperty(Required = Required.Always)]
        public string Code { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }
    }

    /// <summary>
    /// Each allergy needs an allergen, a severity and a reaction; SeverityType is an
    /// AllergySeveretyType enum.
    /// </summary>
    public class PatientAllergy
    {
        [JsonProperty(Required = Required.Always)]
        public string Allergen { get; set; }

        [JsonProperty(Required = Required.Always)]
        public AllergySeveretyType SeverityType { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string ReactionType { get; set; }
    }

    /// <summary>
    /// Name is required; DietMeals and Observations may be null.
    /// </summary>
    public class HospitalizationDiet
    {
        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }

        public List<HospitalizationDietMeal> DietMeals { get; set; }

        public string Observations { get; set; }
    }

    /// <summary>
    /// Only Date is required; the procedure, surgeon, block and room names may be null.
    /// </summary>
    public class HospitalizationSurgery
    {
        [JsonProperty(Required = Required.Always)]
        public DateTime Date { get; set; }

        public string MainProcedure { get; set; }

        public string SurgeonName { get; set; }

        public string OperatingBlockName { get; set; }

        public string RoomName { get; set; }
    }

    /// <summary>
    /// Both dates are nullable, while the name, urgency, completion and state description are
    /// required.
    /// </summary>
    public class PatientClinicalProcedure
    {
        public DateTime? SchedulingDate { get; set; }

        public DateTime? PrescriptionDate { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }

        [JsonProperty(Required = Required.Always)]
        public bool Urgent { get; set; }

        [JsonProperty(Required = Required.Always)]
        public bool Completed { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string StateDescription { get; set; }
    }

    /// <summary>
    /// Number is nullable and optional; the description and AlertType are required.
    /// </summary>
    public class HospitalizationAlert
    {
        [JsonProperty(Required = Required.Always)]
        public string Description { get; set; }

        [JsonProperty(Required = Required.Always)]
        public AlertType AlertType { get; set; }

        public int? Number { get; set; }
    }

    /// <summary>
    /// Paused reads false when absent; Name is required.
    /// </summary>
    public class HospitalizationDietMeal
    {
        public bool Paused { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }
    }

    /// <summary>
    /// No member is marked required; absent dates keep default(DateTime), that is
    /// DateTime.MinValue, and an absent Urgent flag reads false.
    /// </summary>
    public class HospitalizationRequest
    {
        public RequestElapsedTimeStatus RequestElapsedTimeStatus { get; set; }

        public DateTime StartDate { get; set; }

        public DateTime Deadline { get; set; }

        public string Description { get; set; }

        public bool Urgent { get; set; }
    }
}
