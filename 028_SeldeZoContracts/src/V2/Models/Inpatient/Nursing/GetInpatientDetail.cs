/*
 * Defines what nursing views read about hospitalized patients. HospitalizedPatient is a one-row
 * summary with counts, dates and warning flags, while HospitalizedPatientDetail gathers one
 * admission's contacts, diagnoses, allergies, diet, surgeries, alerts and procedures as nested
 * lists. Only the detail model travels in this file's success envelope;
 * GetPatientsListByInpatientAreaResponse wraps the summary as a list. Properties marked
 * Required.Always must be present and non-null when Newtonsoft reads the JSON. The rest may be
 * missing, in which case references and nullable values stay null and booleans stay false.
 */
using Newtonsoft.Json;
using SeldeZo.Contracts.V2.Models.Shared;
using System.Collections.Generic;
using System;
using API.Responses;

namespace SeldeZo.Contracts.V2.Models.Inpatient.Nursing
{
    public class HospitalizedPatient
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
        [JsonProperty(Required = Required.Always)]
        public long ProcessNumber { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }
        /// <summary>
        /// Newtonsoft writes a byte array as a base64 string and reads it back the same way; a
        /// missing photo stays null.
        /// </summary>
        public byte[] Photo { get; set; }
        [JsonProperty(Required = Required.Always)]
        public DateTime Birthdate { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string RoomDescription { get; set; }
        /// <summary>
        /// The four counts are nullable, so a missing value (null) stays distinct from a real count
        /// of zero.
        /// </summary>
        public int? SevereAllergies { get; set; }
        public int? MildAllergies { get; set; }
        public int? Procedures { get; set; }
        public int? BloodAnalysis { get; set; }
        public DateTime? ScheduledSurgeryDate { get; set; }
        public string DoctorNameTitle { get; set; }
        public DateTime? ExpectedDischargeDate { get; set; }
        [JsonProperty(Required = Required.Always)]
        public Guid InpatientId { get; set; }

        /// <summary>
        /// Optional; when the key is absent the whole warning object is null, not an object of
        /// false flags.
        /// </summary>
        public HospitalizationWarning HospitalizationWarnings { get; set; }
    }

    /// <summary>
    /// Each flag is a plain bool without a required marker, so an absent key reads as false.
    /// </summary>
    public class HospitalizationWarning
    {
        public bool DietAlert { get; set; }
        public bool TherapeuticChanges { get; set; }
        public bool ClinicalRisks { get; set; }
        public bool UrgentPrescriptions { get; set; }
    }

    /// <summary>
    /// Only Id, Name, Gender and the admission date are required. All other members, including
    /// every list, may be absent and then are null rather than empty, so readers must check before
    /// iterating.
    /// </summary>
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
        
        public List<HospitalizationContact> HospitalizationContacts { get; set; }
        
        [JsonProperty(Required = Required.Always)]
        public DateTime HospitalizationAdmissionDate { get; set; }

        public DateTime? ExpectedDischargeDate { get; set; }

        public List<HospitalizationAdmissionDiagnostics> HospitalizationDiagnostics { get; set; }

        public List<PatientAllergy> PatientAllergies { get; set; }

        public HospitalizationDiet Diet { get; set; }

        public List<HospitalizationSurgery> HospitalizationSurgeries { get; set; }

        public List<HospitalizationAlert> HospitalizationAlerts { get; set; }

        public List<PatientClinicalProcedure> PatientClinicalProcedures { get; set; }

    }

    /// <summary>
    /// Name and Contact must be present and non-null; Relationship may be left out.
    /// </summary>
    public class HospitalizationContact
    {
        /// <summary>
        /// Name
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }
        /// <summary>
        /// Relationship
        /// </summary>
        public string Relationship { get; set; }
        /// <summary>
        /// Contact
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string Contact { get; set; }

    }

    public class HospitalizationAdmissionDiagnostics
    {
        /// <summary>
        /// Code
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string Code { get; set; }
        /// <summary>
        /// Name
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }
    }

    /// <summary>
    /// All three members are required, so an allergy entry cannot omit its severity or reaction
    /// type.
    /// </summary>
    public class PatientAllergy
    {
        /// <summary>
        /// Allergies to:
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string Allergen { get; set; }
        
        /// <summary>
        /// Allergic reaction severiy type
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public AllergySeveretyType SeverityType { get; set; }
        
        /// <summary>
        /// Allergic reaction type
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string ReactionType { get; set; }
    }

    /// <summary>
    /// DietMeals may be null when omitted; each meal requires only its name.
    /// </summary>
    public class HospitalizationDiet
    {
        /// <summary>
        /// Diet Name
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }

        /// <summary>
        /// Hospitalization diet meals
        /// </summary>
        public List<HospitalizationDietMeal> DietMeals { get; set; }

        /// <summary>
        /// Observations
        /// </summary>
        public string Observations { get; set; }
    }

    /// <summary>
    /// Only the date is required; the procedure, surgeon, block and room names may be missing.
    /// </summary>
    public class HospitalizationSurgery
    {
        /// <summary>
        /// Surgery Date
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public DateTime Date { get; set; }

        /// <summary>
        /// Main Procedure name
        /// </summary>
        public string MainProcedure { get; set; }    
        /// <summary>
        /// Surgeon Main Procedure name
        /// </summary>
        public string SurgeonName { get; set; }    
        /// <summary>
        /// Operating block name
        /// </summary>
        public string OperatingBlockName { get; set; }
        /// <summary>
        /// Room name
        /// </summary>
        public string RoomName { get; set; }
    }
    /// <summary>
    /// Both dates are nullable, so a procedure may lack a scheduling or prescription date, while
    /// the name, urgency, completion and state text are required.
    /// </summary>
    public class PatientClinicalProcedure
    {
        /// <summary>
        /// Scheduling Date
        /// </summary>
        public DateTime? SchedulingDate { get; set; }
        
        /// <summary>
        /// Prescription Date
        /// </summary> 
        public DateTime? PrescriptionDate { get; set; }
        /// <summary>
        /// Name
        /// </summary> 
        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }

        /// <summary>
        /// Urgent
        /// </summary> 
        [JsonProperty(Required = Required.Always)]
        public bool Urgent { get; set; }
        
        /// <summary>
        /// Completed
        /// </summary> 
        [JsonProperty(Required = Required.Always)]
        public bool Completed { get; set; }
        /// <summary>
        /// StateDescription
        /// </summary> 
        [JsonProperty(Required = Required.Always)]
        public string StateDescription { get; set; }
    }

    /// <summary>
    /// Number is the only optional member; Description and AlertType must be sent.
    /// </summary>
    public class HospitalizationAlert { 
        /// <summary>
        /// Description
        /// </summary> 
        [JsonProperty(Required = Required.Always)]
        public string Description { get; set; }

        /// <summary>
        /// AlertType
        /// </summary> 
        [JsonProperty(Required = Required.Always)]
        public AlertType AlertType { get; set; }

        /// <summary>
        /// Number
        /// </summary> 
        public int? Number { get; set; }
    }

    /// <summary>
    /// Paused lacks a required marker, so an absent key yields false, a meal that is not paused.
    /// </summary>
    public class HospitalizationDietMeal
    {
        /// <summary>
        /// Paused
        /// </summary>
        public bool Paused { get; set; }
        /// <summary>
        /// Name
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }
    }

    /// <summary>
    /// Success envelope carrying one patient's detail together with a message that callers must
    /// pass.
    /// </summary>
    public class GetInpatientDetailResponse : SuccessResponse<HospitalizedPatientDetail>
    {
        public GetInpatientDetailResponse(HospitalizedPatientDetail model, string message) : base(model, message)
        {
        }
    }

    /// <summary>
    /// Error envelope taking a message and zero or more typed details; calling it with no details
    /// yields an empty array, per C# params rules.
    /// </summary>
    public class GetInpatientDetailErrorResponse : ErrorResponse<GetInpatientDetailErrorCode>
    {
        public GetInpatientDetailErrorResponse(string message, params ErrorDetail<GetInpatientDetailErrorCode>[] details) : base(message, details)
        {
        }
    }
}
