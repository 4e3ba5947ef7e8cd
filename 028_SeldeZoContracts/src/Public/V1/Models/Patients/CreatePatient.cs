using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.Public.V1.Models.Patients
{
    /// <summary>
    /// Request body for creating a patient. Newtonsoft.Json fails deserialization when a
    /// Required.Always member is missing or null, so Name, DateOfBirth, Gender and OrganizationId
    /// must always be sent. All other members may be left out. A nested object that is sent must
    /// still carry its own required members. StringLength sets only a maximum and lets null
    /// through, and MinLength(1) is what rejects an empty Name.
    /// </summary>
    public class CreatePatient
    {
        /// <summary>
        /// The name of the patient
        /// </summary>
        [JsonProperty(Required = Required.Always), MinLength(1), StringLength(100)]
        public string Name { get; set; }

        /// <summary>
        /// The date of birth of the patient
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public DateTime DateOfBirth { get; set; }

        /// <summary>
        /// The gender of the patient
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public CreatePatientGender Gender { get; set; }

        /// <summary>
        /// The ID of the organization that will be assigned to the patient
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int OrganizationId { get; set; }

        /// <summary>
        /// The process number of the patient (if any)
        /// </summary>
        public long? ProcessNumber { get; set; }

        /// <summary>
        /// The national health service number of the patient
        /// </summary>
        public long? NationalHealthServiceNumber { get; set; }

        /// <summary>
        /// The ID of patient registration type
        /// </summary>
        public long? RegistrationTypeId { get; set; }

        /// <summary>
        /// The date of registration
        /// </summary>
        public DateTime? RegistrationDate { get; set; }

        /// <summary>
        /// The employee number of the patient if he's an employee
        /// </summary>
        [StringLength(20)]
        public string EmployeeNumber { get; set; }

        /// <summary>
        /// The ID od the marital status of the patient
        /// </summary>
        public int? MaritalStatusId { get; set; }

        /// <summary>
        /// The ISO-3166-1 country code
        /// of the patient's nationality
        /// </summary>
        [StringLength(2)]
        public string NationalityCode { get; set; }

        /// <summary>
        /// The ISO-3166-1 country code
        /// of the patient's country of birth
        /// </summary>
        [StringLength(2)]
        public string CountryOfBirthCode { get; set; }

        /// <summary>
        /// The code of the patient's parish of birth
        /// </summary>
        [StringLength(20)]
        public string ParishOfBirthCode { get; set; }

        /// <summary>
        /// The code of the patient's county of birth
        /// </summary>
        [StringLength(20)]
        public string CountyOfBirthCode { get; set; }

        /// <summary>
        /// The code of the patient's district of birth
        /// </summary>
        [StringLength(20)]
        public string DistrictOfBirthCode { get; set; }

        /// <summary>
        /// The  guid of the patient's education level
        /// </summary>
        public Guid? EducationLevelId { get; set; }

        /// <summary>
        /// The information about the patient's identity document
        /// </summary>
        public CreatePatientIdentityDocument IdentityDocument { get; set; }

        /// <summary>
        /// The information about the patient's tax number.
        /// </summary>
        public CreatePatientTaxNumber TaxNumber { get; set; }

        /// <summary>
        /// The information about the patient's residence
        /// </summary>
        public CreatePatientResidence Residence { get; set; }

        /// <summary>
        /// The information about the patient's contacts
        /// </summary>
        public CreatePatientContact Contacts { get; set; }

        /// <summary>
        /// The information about the patient's health plans
        /// </summary>
        public List<CreatePatientHealthPlan> HealthPlans { get; set; }

        /// <summary>
        /// The information about the patient's family membership
        /// </summary>
        public CreatePatientFamilyMembership FamilyMembership { get; set; }


        /// <summary>
        /// The information about the patient's occupational health care
        /// </summary>
        public CreatePatientOccupationalHealthCare OccupationalHealthCare { get; set; }
    }


    /// <summary>
    /// Optional as a whole on CreatePatient. When it is present, DocumentTypeId and a Number of 1
    /// to 20 characters are both required, and ExpiryDate may be left out.
    /// </summary>
    public class CreatePatientIdentityDocument
    {
        /// <summary>
        /// The Identity Document type ID
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int DocumentTypeId { get; set; }

        /// <summary>
        /// The number of the patient's identity document
        /// </summary>
        [JsonProperty(Required = Required.Always), MinLength(1), StringLength(20)]
        public string Number { get; set; }

        /// <summary>
        /// The expire date of the patient's identity document.
        /// </summary>
        public DateTime? ExpiryDate { get; set; }
    }


    /// <summary>
    /// Every contact field is optional and capped at 100 characters. DataType(EmailAddress) only
    /// tags the value as an e-mail address and does not check its format, so no email syntax is
    /// enforced here.
    /// </summary>
    public class CreatePatientContact
    {
        /// <summary>
        /// The landline phone number of the patient.
        /// </summary>
        [StringLength(100)]
        public string Phone { get; set; }

        /// <summary>
        /// The mobile phone number of the patient.
        /// </summary>
        [StringLength(100)]
        public string MobilePhone { get; set; }

        /// <summary>
        /// The e-mail address of the patient
        /// </summary>
        [DataType(DataType.EmailAddress), StringLength(100)]
        public string EmailAddress { get; set; }
    }



    /// <summary>
    /// One entry of CreatePatient.HealthPlans. HealthPlanId, StartDate, FinancialEntityId and
    /// IsMainFinancialEntity must all be sent, because a missing bool or int would otherwise
    /// silently become false or 0. Nothing here keeps EndDate after StartDate, and nothing limits
    /// the list to a single main entry.
    /// </summary>
    public class CreatePatientHealthPlan
    {
        /// <summary>
        /// The ID of the Health Plan
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int HealthPlanId { get; set; }

        /// <summary>
        /// The patient number of the beneficiary
        /// </summary>
        [StringLength(50)]
        public string BeneficiaryNumber { get; set; }

        /// <summary>
        /// The date in which the health plan was attributed
        /// to the patient.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public DateTime StartDate { get; set; }

        /// <summary>
        /// The date in which the health plan was revoked
        /// from the patient.
        /// </summary>
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// The ID of the financial entity responsible for this patient.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int FinancialEntityId { get; set; }

        /// <summary>
        /// This property is true if this health plan is
        /// the primary health plan of the patient.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public bool IsMainFinancialEntity { get; set; }
    }


    /// <summary>
    /// When a tax number object is sent, Number is required and must be 1 to 40 characters.
    /// CountryCode is optional and may be at most 2 characters.
    /// </summary>
    public class CreatePatientTaxNumber
    {
        /// <summary>
        /// The patient's tax number.
        /// </summary>
        [JsonProperty(Required = Required.Always), MinLength(1), StringLength(40)]
        public string Number { get; set; }

        /// <summary>
        /// The code of the ISO-3166-1 country of issue.
        /// </summary>
        [StringLength(2)]
        public string CountryCode { get; set; }
    }


    /// <summary>
    /// Every residence field is optional, and only maximum lengths apply, for example 8 characters
    /// for PostalCode. A null or empty string passes these checks.
    /// </summary>
    public class CreatePatientResidence
    {
        /// <summary>
        /// The address of the patient's main residence.
        /// </summary>
        [StringLength(500)]
        public string Address { get; set; }

        /// <summary>
        /// The locality of the patient's residence.
        /// </summary>
        [StringLength(70)]
        public string Locality { get; set; }

        /// <summary>
        /// The postal code of the residence of the patient.
        /// </summary>
        [StringLength(8)]
        public string PostalCode { get; set; }

        /// <summary>
        /// The parish code of the residence of the patient.
        /// </summary>
        [StringLength(20)]
        public string ParishCode { get; set; }

        /// <summary>
        /// The county code of the residence of the patient.
        /// </summary>
        [StringLength(20)]
        public string CountyCode { get; set; }

        /// <summary>
        /// The district code of the residence of the patient.
        /// </summary>
        [StringLength(20)]
        public string DistrictCode { get; set; }
    }


    /// <summary>
    /// Each relative may be given as a patient ID or as a name. The "only if not sent" rule in the
    /// member docs is not enforced by any attribute here, so a request may carry both or neither.
    /// </summary>
    public class CreatePatientFamilyMembership
    {
        /// <summary>
        /// If the spouse is a GarvaTec Patient,
        /// this field must be filled with the 
        /// GarvaTec Patient Identifier.
        /// </summary>
        public int? SpousePatientId { get; set; }

        /// <summary>
        /// The name of the spouse of the patient. Must be
        /// passed only if SpousePatientId is not sent.
        /// </summary>
        [StringLength(250)]
        public string SpouseName { get; set; }

        /// <summary>
        /// If the father is a GarvaTec Patient,
        /// this field must be filled with the 
        /// GarvaTec Patient Identifier.
        /// </summary>
        public int? FatherPatientId { get; set; }

        /// <summary>
        /// The name of the father of the patient. Must be
        /// passed only if FatherPatientId is not sent.
        /// </summary>
        [StringLength(250)]
        public string FatherName { get; set; }

        /// <summary>
        /// If the mother is a GarvaTec Patient,
        /// this field must be filled with the 
        /// GarvaTec Patient Identifier.
        /// </summary>
        public int? MotherPatientId { get; set; }

        /// <summary>
        /// The name of the mother of the patient. Must be
        /// passed only if MotherPatientId is not sent.
        /// </summary>
        [StringLength(250)]
        public string MotherName { get; set; }
    }


    /// <summary>
    /// Every occupational field is optional and nullable, with no attributes. No relation between
    /// the company, establishment and cost center values is checked in this type.
    /// </summary>
    public class CreatePatientOccupationalHealthCare
    {
        /// <summary>
        /// The ID of the Company of Occupational Origin
        /// </summary>
        public int? CompanyId { get; set; }

        /// <summary>
        /// The Cost Center ID-Number of the Patient
        /// </summary>
        public Guid? CostCenterPk { get; set; }

        /// <summary>
        /// The date in which the patient was admitted
        /// in the company of occupational origin.
        /// </summary>
        public DateTime? CompanyAdmissionDate { get; set; }

        /// <summary>
        /// The ID of the Company Establishment Number of
        /// Occupational Origin.
        /// </summary>
        public Guid? EstablishmentPk { get; set; }

        /// <summary>
        /// The ID of the professional state of the Patient
        /// </summary>
        public Guid? ProfessionalStatePk { get; set; }

        /// <summary>
        /// The date in which the occupation of the patient
        /// was admitted in the company of origin.
        /// </summary>
        public DateTime? ProfessionalOccupationAdmissionDate { get; set; }

        /// <summary>
        /// The ID of the professional occupation of the Patient
        /// </summary>
        public Guid? ProfessionalOccupationPk { get; set; }

        /// <summary>
        /// The ID of the Professional Category of the Patient
        /// </summary>
        public Guid? ProfessionalCategoryPk { get; set; }

        /// <summary>
        /// The ID of the Work Location of the Patient
        /// </summary>
        public Guid? WorkLocalPk { get; set; }

        /// <summary>
        /// The patient defaul consultation place Id
        /// </summary>
        public int? ConsultationLocalId { get; set; }

        /// <summary>
        /// The patient default exam place Id
        /// </summary>
        public int? ExamLocalId { get; set; }
    }


    /// <summary>
    /// Payload of CreatePatientResponse. PatientId is always serialized, so a caller can rely on it
    /// being present on success.
    /// </summary>
    public class CreatePatientIdentifier
    {
        /// <summary>
        /// The identifier of the new created patient
        /// </summary>
        /// <example>5</example>
        [JsonProperty(Required = Required.Always)]
        public int PatientId { get; set; }
    }


    /// <summary>
    /// The list of patient's active health plans
    /// </summary>
    public class ListPatientHealthPlans
    {
        /// <summary>
        /// The ID of patient health plan
        /// </summary>
        /// <example>5</example>
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
        /// <summary>
        /// The ID of health plan
        /// </summary>
        /// <example>5</example>
        [JsonProperty(Required = Required.Always)]
        public int HealthPlanId { get; set; }
        /// <summary>
        /// The name of health plan
        /// </summary>
        /// <example>5</example>
        [JsonProperty(Required = Required.Always)]
        public string HealthPlanName { get; set; }
        /// <summary>
        /// The ID of Financial Entity
        /// </summary>
        /// <example>5</example>
        [JsonProperty(Required = Required.Always)]
        public int FinancialEntityId { get; set; }

        /// <summary>
        /// The name of Financial Entity
        /// </summary>
        /// <example>5</example>
        [JsonProperty(Required = Required.Always)]
        public string FinancialEntityName { get; set; }

        /// <summary>
        /// The BeneficiaryNumber of patient
        /// </summary>
        /// <example>5</example>
        public string BeneficiaryNumber { get; set; }
    }
}
