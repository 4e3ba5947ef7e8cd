using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Common;
using System.Linq;
using SeldeZo.Contracts.V3.Models.Shared;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Patients
{
    /// <summary>
    /// Contains the patient information
    /// </summary>
    public class Patient
    {

        #region Mandatory Info
       /// <summary>
        /// The patient identifier
        /// </summary>
         [JsonProperty(Required = Required.Always)]
        public int  Id { get; set; }
        /// <summary>
        /// The name of the patient cannot be null or empty
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        [StringLength(100)]
        public string Name { get; set; }
        
        /// <summary>
        /// The Date of birth of the patient
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public DateTime DateOfBirth { get; set; }
        
        /// <summary>
        /// The date of death of the patient
        /// </summary>
        public DateTime? DateOfDeath { get; set; }
        
        /// <summary>
        /// Enum with genders.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public Gender Gender { get; set; }
        
        /// <summary>
        /// The organization identifier
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int OrganizationId { get; set; }
        
        /// <summary>
        /// The process number given to the patient in the organization
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public long ProcessNumber { get; set; }
        
        #endregion
        /// <summary>
        /// The national health service number granted to the patient's organization
        /// </summary>
        public long? NationalHealthServiceNumber { get; set; }
        
        /// <summary>
        /// The registration type identifier indicating how the patient arrived to the organization
        /// </summary>
        public long? RegistrationTypeId { get; set; }
        
        /// <summary>
        /// The registration date
        /// </summary>
        public DateTime? RegistrationDate { get; set; }
        
        /// <summary>
        /// The employee number
        /// </summary>
        public string EmployeeNumber { get; set; }
        
        /// <summary>
        /// The Patient marital status identifier
        /// </summary>
        public int? MaritalStatusId { get; set; }
        
        /// <summary>
        /// The nationality iso code 
        /// </summary>
        public string NationalityCode { get; set; }
        
        /// <summary>
        /// The Country iso code of birth  
        /// </summary>
        public string CountryOfBirthCode { get; set; }
        
        /// <summary>
        /// The parish code of birth
        /// </summary>
        public string ParishOfBirthCode { get; set; }
        
        /// <summary>
        /// The county code of birth
        /// </summary>
        public string CountyOfBirthCode { get; set; }
        
        /// <summary>
        /// The district code of birth
        /// </summary>
        public string DistrictOfBirthCode { get; set; }
        
        /// <summary>
        /// Education level reference keyed by a Guid, matching CreatePatient.EducationLevelId. Null
        /// means it is unset.
        /// </summary>
        public Guid? EducationLevelId { get; set; }
        
        /// <summary>
        /// Identity document on record, with DocumentTypeId and Number required when present.
        /// Unlike the create model, Number has no MinLength check.
        /// </summary>
        public PatientIdentityDocument IdentityDocument { get; set; }
        /// <summary>
        /// Identifier of the attending doctor. Null when none is assigned.
        /// </summary>
        public int? AttendingDoctorId { get; set; }
        /// <summary>
        /// Identifier of the default consultation place, with the name spelled exactly as it
        /// stands. Renaming it would change the JSON key that clients read.
        /// </summary>
        public int? DefaulPlaceConsultationId { get; set; }
        /// <summary>
        /// Tax number on record. When present, Number is required, but unlike
        /// CreatePatientTaxNumber it has no MinLength check.
        /// </summary>
        public PatientTaxNumber TaxNumber { get; set; }
        /// <summary>
        /// Residence on record, in which every field is optional.
        /// </summary>
        public PatientResidence Residence { get; set; }
        /// <summary>
        /// Contact details on record. Unlike CreatePatientContact, EmailAddress carries no DataType
        /// hint.
        /// </summary>
        public PatientContact Contacts { get; set; }
        /// <summary>
        /// Health plans for the patient. PatientHealthPlan adds a required Id and drops
        /// IsMainFinancialEntity, so the response does not show which plan is the main one.
        /// </summary>
        public List<PatientHealthPlan> HealthPlans { get; set; }
        
        
        /// <summary>
        /// Family membership object
        /// </summary>

        public FamilyMembership FamilyMembership { get; set; }

        /// <summary>
        /// A plain bool with no Required attribute, so it deserializes as false when absent.
        /// FamilyMembership uses the same validated or waiting-for-validation meaning for its
        /// relatives.
        /// </summary>
        public bool IsValidated { get; set; }

        /// <summary>
        /// True when the patient has been transferred to history. The transfer details themselves
        /// live in PatientHistoryTransferDetails. Because it has no Required attribute, it
        /// deserializes as false when absent.
        /// </summary>
        public bool IsInHistory { get; set; }

    }

    /// <summary>
    /// Contains a patient health plan
    /// </summary>
    public class PatientHealthPlan
    {
        /// <summary>
        /// The patient Health plan Identifier 
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
        /// <summary>
        /// The health plan identifier
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int HealthPlanId { get; set; }
        
        /// <summary>
        /// The beneficiary number of the patient in the health plan
        /// </summary>
        public string BeneficiaryNumber { get; set; }
        
        /// <summary>
        /// The health plan start date for the patient
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public DateTime StartDate { get; set; }
        
        /// <summary>
        /// The health plan end date for the patient
        /// </summary>
        public DateTime? EndDate { get; set; }
        
        /// <summary>
        /// The entity that issued the healthplan
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int FinancialEntityId { get; set; }
    }


    /// <summary>
    /// Contains the contact information
    /// </summary>
    public class PatientContact 
    {
        /// <summary>
        /// The contact`s phone number
        /// </summary>
        public string Phone { get; set; }
        
        /// <summary>
        /// The contact`s mobile phone number
        /// </summary>
        public string MobilePhone { get; set; }
        
        /// <summary>
        /// The contact`s email address
        /// </summary>
        public string EmailAddress { get; set; }
    }
    
    
    /// <summary>
    /// Contains the residence information
    /// </summary>
    public class PatientResidence
    {
        /// <summary>
        /// The location address of the pateint
        /// </summary>
        public string Address { get; set; }
        
        /// <summary>
        /// The location or city where the patient`s residences
        /// </summary>
        public string Locality { get; set; }
        
        /// <summary>
        /// The city postal code
        /// </summary>
        public string PostalCode { get; set; }
        
        /// <summary>
        /// The parish code of where the patient lives
        /// </summary>
        public string ParishCode { get; set; }
        
        /// <summary>
        /// The entity that governs the county and handles mainting the urban areas and green spaces, waste management, ux
        /// </summary>
        public string CountyCode { get; set; }
        
        /// <summary>
        /// District is the administrative department.
        /// A collection of County's that hold adminsitrative information that is used for accounting purposes
        /// </summary>
        public string DistrictCode { get; set; }
    }
    
    /// <summary>
    /// Contains a tax identity 
    /// </summary>
    public class PatientTaxNumber 
    {
        /// <summary>
        /// The number of the tax identity, with max size based on the taxidentityformats max size 
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string Number { get; set; }
        
        /// <summary>
        /// The tax number country that is associated with the number
        /// </summary>
        public string CountryCode { get; set; }
    }
    /// <summary>
    /// Contains an identity Document
    /// </summary>
    public class PatientIdentityDocument
    { 
        /// <summary>
        /// The identity document type the user is represents
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int DocumentTypeId {get; set;}
        
        /// <summary>
        /// The number of the document in the format of the identity document format rules
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string Number { get; set; }
        
        /// <summary>
        /// The expiry date of identity document
        /// </summary>
        public DateTime? ExpiryDate { get; set; }
    }

    /// <summary>
    /// Contains a member of the pateints family
    /// </summary>
    public class FamilyMembership
    {
        /// <summary>
        /// The spouse patient id
        /// </summary>
        public int? SpousePatientId { get; set; }
        
        /// <summary>
        /// The spouse name, if null or emty the system will try to get it from the patient via SpousePatientId
        /// </summary>
        public string SpouseName { get; set; }
        
        /// <summary>
        /// If the spouse is validated or is waiting for validation
        /// </summary>
        public bool IsSpouseValidated { get; set; }

        /// <summary>
        /// The father patient id
        /// </summary>
        public int? FatherPatientId { get; set; }
        
        /// <summary>
        /// The father name, if null or emty the system will try to get it from the patient via FatherPatientId
        /// </summary>
        public string FatherName { get; set; }
        
        /// <summary>
        /// If the father is validated or is waiting for validation
        /// </summary>
        public bool IsFatherValidated { get; set; }
        
        /// <summary>
        /// The mother patient id
        /// </summary>
        public int? MotherPatientId { get; set; }
        
        /// <summary>
        /// The mother name, if null or emty the system will try to get it from the patient via MotherPatientId
        /// </summary>
        public string MotherName { get; set; }
        
        /// <summary>
        /// If the mother is validated or is waiting for validation
        /// </summary>
        public bool IsMotherValidated { get; set; }
    }
    /// <summary>
    /// Contains the history transfer details
    /// </summary>
    public class PatientHistoryTransferDetails
    {
        /// <summary>
        /// The reason of the transfer to history
        /// </summary>
        public string ReasonOfTransferToHistory { get; set; }
        
        /// <summary>
        /// Date of the transfer to history. Null when the patient has not been transferred.
        /// </summary>
        public DateTime? DateOfTransferToHistory { get; set; }
        
        /// <summary>
        /// Identifier of the user who transferred the patient to history. It is a long, unlike the
        /// int patient ids. Null when no transfer has happened.
        /// </summary>
        public long? UserWhoTransferredToHistory { get; set; }
    }

    /// <summary>
    /// Model for a patient identifier.
    /// </summary>
    public class PatientIdentifier
    {
        /// <summary>
        /// The patient id generated
        /// </summary>
         [JsonProperty(Required = Required.Always)]
        public int PatientId { get; set; }
    }

    /// <summary>
    /// Model for patient medications
    /// </summary>
    public class PatientMedication
    {
        /// <summary>
        /// The patient medication id
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public long Id { get; set; }

        /// <summary>
        /// Type of the patient medication
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public MedicationType MedicationType { get; set; }

        /// <summary>
        ///  The patient medication state
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public MedicationState MedicationState { get; set; }

        /// <summary>
        /// The acting principile name of the medication
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }

        /// <summary>
        ///  The posology set by the doctor
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string Posology { get; set; }

        /// <summary>
        /// The mandatory intake period in days
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int PrescriptionDuration { get; set; }

        /// <summary>
        /// The package quantity to give
        /// </summary>
        public int PrescriptionQuantity { get; set; }

        /// <summary>
        /// Get the prescription date and time
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public DateTime PrescriptionDateTime { get; set; }

        /// <summary>
        /// The treatment start datetime
        /// </summary>
        public DateTime? TreatmentStartDateTime { get; set; }

        /// <summary>
        /// The list of suspension periods for treatment
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public List<TreatmentPause> TreatmentPauses { get; set; }

        /// <summary>
        /// The treatment end datetime
        /// </summary>
        public DateTime? TreatmentEndDateTime { get; set; }

        /// <summary>
        /// The doctor that prescribed this medication to the patient
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string PrescribingDoctor { get; set; }

        /// <summary>
        /// The organization assigned to the patient when prescribed (not neccessarly the organization the patient is now assigend)
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string PrescribingOrganization { get; set; }

        /// <summary>
        ///  The cloud prescription number code
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string PrescriptionNumber { get; set; }

        /// <summary>
        /// The access pin to get the observation intake, if the pin is empty the intake is not active
        /// </summary>
        public string AccessPin { get; set; }

        /// <summary>
        /// The option pin to store observation intake, if the pin is emtpy the observation intake is not active
        /// </summary>
        public string OptionPin { get; set; }

        /// <summary>
        /// The medication details object, if  empty the medication intake is not active
        /// </summary>
        public PatientMedicationDetails MedicationDetails { get; set; }

        /// <summary>
        /// Indicates to the client if the medication can be resumed
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public bool CanResumeMedication { get; set; }
    }
    /// <summary>
    /// Contains the patient medication details
    /// </summary>
    public class PatientMedicationDetails
    {
        /// <summary>
        /// Periodicity in days
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int PeriodicityDays { get; set; }

        /// <summary>
        /// Duration of treatment in days
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int DurationDays { get; set; }

        /// <summary>
        /// Taking hours
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public List<TimeSpan> TakingHours { get; set; }
    }
}
