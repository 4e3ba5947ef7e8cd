using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using SeldeZo.Contracts.V3.Models.Shared;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Patients
{
    /// <summary>
    /// Contains the request to create a patient
    /// </summary>
    public class CreatePatient
    {
        /// <summary>
        /// The name of the patient cannot be null or empty
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        [MinLength(1)]
        [StringLength(100)]
        public string Name { get; set; }
        
        /// <summary>
        /// The Date of birth of the patient
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public DateTime DateOfBirth { get; set; }
        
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
        public long? ProcessNumber { get; set; }
        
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
        /// Education level reference, keyed by a Guid rather than an integer id like the other
        /// lookup references in this model. Null leaves it unset.
        /// </summary>
        public Guid? EducationLevelId { get; set; }
        
        /// <summary>
        /// Optional identity document. When this object is present, DocumentTypeId and a non-empty
        /// Number are required inside it.
        /// </summary>
        public CreatePatientIdentityDocument IdentityDocument { get; set; }
        /// <summary>
        /// Optional tax number. When present, Number is required and must not be empty, while
        /// CountryCode may be left out.
        /// </summary>
        public CreatePatientTaxNumber TaxNumber { get; set; }
        /// <summary>
        /// Optional residence. Every field inside it is optional.
        /// </summary>
        public CreatePatientResidence Residence { get; set; }
        /// <summary>
        /// Optional contacts. Only the email carries a DataType hint, and no field inside it is
        /// required.
        /// </summary>
        public CreatePatientContact Contacts { get; set; }
        /// <summary>
        /// Health plans registered together with the patient. Each entry must supply HealthPlanId,
        /// StartDate, FinancialEntityId and IsMainFinancialEntity. The documentation on
        /// IsMainFinancialEntity expects it to be true for only one entry. A null or empty list
        /// registers no plans.
        /// </summary>
        public List<CreatePatientHealthPlan> HealthPlans { get; set; }
        
        /// <summary>
        /// Family membership object
        /// </summary>
        public CreatePatientFamilyMembership FamilyMembership { get; set; }
        
        /// <summary>
        /// Occupational Health Care object
        /// </summary>
        public CreatePatientOccupationalHealthCare OccupationalHealthCare { get; set; }
    }
    
    /// <summary>
    /// Contains the request for creating an identity document
    /// </summary>
    public class CreatePatientIdentityDocument 
    {
        /// <summary>
        /// The identity document type identifier
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int DocumentTypeId {get; set;}
        
        /// <summary>
        /// The document number
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        [MinLength(1)]
        public string Number { get; set; }
        
        /// <summary>
        /// The document expiry date
        /// </summary>
        public DateTime? ExpiryDate { get; set; }
    }
    /// <summary>
    /// Contains the request for CreatePatientContact
    /// </summary>
    public class CreatePatientContact 
    {
        /// <summary>
        /// The phone number
        /// </summary>
        public string Phone { get; set; }
        
        /// <summary>
        /// The mobile phone number 
        /// </summary>
        public string MobilePhone { get; set; }
        
        /// <summary>
        /// The Email address 
        /// </summary>
        [DataType(DataType.EmailAddress)]
        public string EmailAddress { get; set; }
    }
    /// <summary>
    /// Contains the request to create a patient health plan
    /// </summary>
    public class CreatePatientHealthPlan
    {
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
        /// The health plan's financial entity identifier for the patient coverage and payment responsibility
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int FinancialEntityId { get; set; }
        
        /// <summary>
        /// Identifies this health plan as the main one, has only to be set for one health plan
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public bool IsMainFinancialEntity { get; set; }
    }
    
    /// <summary>
    /// Contains the request for creating a tax number
    /// </summary>
    public class CreatePatientTaxNumber
    {
        /// <summary>
        /// The number of the tax identity, with max size based on the taxidentityformats max size 
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        [MinLength(1)]
        public string Number { get; set; }
        
        /// <summary>
        /// The tax number country that is associated with the number
        /// </summary>
        public string CountryCode { get; set; }
    }
    
    /// <summary>
    /// Contains the request for creating a patients residence information
    /// </summary>
    public class CreatePatientResidence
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
    /// Contains the request model for family membership
    /// </summary>
    public class CreatePatientFamilyMembership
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
        /// The father patient id
        /// </summary>
        public int? FatherPatientId { get; set; }
        
        /// <summary>
        /// The father name, if null or emty the system will try to get it from the patient via FatherPatientId
        /// </summary>
        public string FatherName { get; set; }
        
        /// <summary>
        /// The mother patient id
        /// </summary>
        public int? MotherPatientId { get; set; }
        
        /// <summary>
        /// The mother name, if null or emty the system will try to get it from the patient via MotherPatientId
        /// </summary>
        public string MotherName { get; set; }
    }
    
    /// <summary>
    /// Contains the contracts for the occupational care health object
    /// </summary>
    public class CreatePatientOccupationalHealthCare
    {
        /// <summary>
        /// The company id
        /// </summary>
        public int? CompanyId { get; set; }
        
        /// <summary>
        /// The cost center primary key
        /// </summary>
        public System.Guid? CostCenterPk { get; set; }
        
        /// <summary>
        /// The admission date
        /// </summary>
        public DateTime? CompanyAdmissionDate { get; set; }
        
        /// <summary>
        /// The organizational unit/establishment primary key
        /// </summary>
        public Guid? EstablishmentPk { get; set; }
        
        /// <summary>
        /// The Professional state primary key
        /// </summary>
        public Guid? ProfessionalStatePk { get; set; }
        
        /// <summary>
        /// The professional occupation admission date 
        /// </summary>
        public DateTime? ProfessionalOccupationAdmissionDate { get; set; }
        
        /// <summary>
        /// The professional occupation primary key
        /// </summary>
        public Guid? ProfessionalOccupationPk { get; set; }
        /// <summary>
        /// The professional category primary key
        /// </summary>
        public Guid? ProfessionalCategoryPk { get; set; }
        
        /// <summary>
        /// The patient work local primary key
        /// </summary>
        public Guid? WorkLocalPk { get; set; }
        /// <summary>
        /// The Last medical consultation place identifier
        /// </summary>
        public int? ConsultationLocalId { get; set; }
        
        /// <summary>
        /// The last doctor evaluation place identifier
        /// </summary>
        public int? ExamLocalId { get; set; }
    }
}
