/*
 * Detailed view of one hospitalized patient, carried by the inpatient-detail success response and
 * built from the nested types below. The root requires id, name, gender and admission date. Each
 * nested list or object may be null or absent. Any element that is present must carry its own
 * required keys, so one incomplete allergy or alert makes Newtonsoft reject the whole body.
 */
namespace SeldeZo.Contracts.V3.Models.Inpatient.Nursing
{
    using System;
    using Newtonsoft.Json;
    using System.Collections.Generic;
    using SeldeZo.Contracts.V3.Models.Shared;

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
        /// Plain bool with no required marker, so an absent key reads as false instead of failing.
        /// </summary>
        public bool AllergiesExclusion { get; set; }
        public List<HospitalizationContact> HospitalizationContacts { get; set; }
        [JsonProperty(Required = Required.Always)]
        public DateTime HospitalizationAdmissionDate { get; set; }
        /// <summary>
        /// Nullable and not required, unlike the admission date above.
        /// </summary>
        public DateTime? ExpectedDischargeDate { get; set; }
        public List<HospitalizationAdmissionDiagnostics> HospitalizationDiagnostics { get; set; }
        public List<PatientAllergy> PatientAllergies { get; set; }
        /// <summary>
        /// A single diet object, not a list. When present, its Name is required, while DietMeals
        /// and Observations may be absent.
        /// </summary>
        public HospitalizationDiet Diet { get; set; }
        public List<HospitalizationSurgery> HospitalizationSurgeries { get; set; }
        public List<HospitalizationAlert> HospitalizationAlerts { get; set; }
        public List<PatientClinicalProcedure> PatientClinicalProcedures { get; set; }
    }

    /// <summary>
    /// Name and Contact are required, but Relationship may be null, so a contact can be sent as
    /// just a name and a number.
    /// </summary>
    public class HospitalizationContact
    {
        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }
        public string Relationship { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string Contact { get; set; }
    }

    public class HospitalizationAdmissionDiagnostics
    {
        [JsonProperty(Required = Required.Always)]
        public string Code { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }
    }

    /// <summary>
    /// All three members are required, so an allergy without a severity key fails deserialization
    /// instead of defaulting to the enum's zero value.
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
    public class HospitalizationDiet
    {
        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }
        public List<HospitalizationDietMeal> DietMeals { get; set; }
        public string Observations { get; set; }
    }

    /// <summary>
    /// Only the date is required. The procedure, surgeon, block and room texts may be missing.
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
    /// Both dates are nullable, so a procedure may carry neither. Urgent and Completed must be sent
    /// explicitly, even when false.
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
    /// Description and AlertType are required, while Number stays null when absent.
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
    /// Paused has no required marker and defaults to false. Only Name must be present.
    /// </summary>
    public class HospitalizationDietMeal
    {
        public bool Paused { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }
    }

}
