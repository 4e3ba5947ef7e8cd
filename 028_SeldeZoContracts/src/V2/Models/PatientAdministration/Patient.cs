/*
 * Defines the patient record returned by the API. It mirrors CreatePatient but adds the
 * server-side Id, a required ProcessNumber, attending doctor and place fields, and validation
 * flags. The nested types copy the creation shapes, except that FamilyMembership adds a validated
 * flag for each relative and the DataAnnotations length checks are mostly dropped. Required.Always
 * applies in both directions in Newtonsoft: reading a payload that lacks Id fails, and serializing
 * a Patient whose Name is null throws.
 */
using SeldeZo.Contracts.V2.Models.Shared;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
namespace SeldeZo.Contracts.V2.Models.PatientAdministration
{
    public class Patient
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }

        /// <summary>
        /// Only the 100-character cap remains; with no MinLength here, an empty name passes
        /// validation.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        [StringLength(100)]
        public string Name { get; set; }

        [JsonProperty(Required = Required.Always)]
        public DateTime DateOfBirth { get; set; }

        [JsonProperty(Required = Required.Always)]
        public Gender Gender { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int OrganizationId { get; set; }

        /// <summary>
        /// Non-nullable and required, so every returned patient has a process number, even though
        /// CreatePatient lets it be omitted.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public long ProcessNumber { get; set; }

        public long? NationalHealthServiceNumber { get; set; }

        public long? RegistrationTypeId { get; set; }

        public DateTime? RegistrationDate { get; set; }

        public string EmployeeNumber { get; set; }

        public int? MaritalStatusId { get; set; }

        public string NationalityCode { get; set; }

        public string CountryOfBirthCode { get; set; }

        public Guid? EducationLevelId { get; set; }

        /// <summary>
        /// Nested objects are optional and their required members apply only when the object is
        /// present: a TaxNumber without a Number fails, while a null TaxNumber passes.
        /// </summary>
        public PatientIdentityDocument IdentityDocument { get; set; }

        public int? AttendingDoctorId { get; set; }

        public int? DefaulPlaceConsultationId { get; set; }

        public PatientTaxNumber TaxNumber { get; set; }

        public PatientResidence Residence { get; set; }

        public PatientContact Contacts { get; set; }

        public List<PatientHealthPlan> HealthPlans { get; set; }

        public FamilyMembership FamilyMembership { get; set; }

        /// <summary>
        /// Plain bool with no Required marker, so a payload without it reads as false.
        /// </summary>
        public bool IsValidated { get; set; }
    }

    public class PatientHealthPlan
    {
        [JsonProperty(Required = Required.Always)]
        public int HealthPlanId { get; set; }

        public string BeneficiaryNumber { get; set; }

        [JsonProperty(Required = Required.Always)]
        public DateTime StartDate { get; set; }

        public DateTime? EndDate { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int FinancialEntityId { get; set; }
    }

    public class PatientContact
    {
        public string Phone { get; set; }

        public string MobilePhone { get; set; }

        public string EmailAddress { get; set; }
    }

    public class PatientResidence
    {
        public string Address { get; set; }

        public string Locality { get; set; }

        public string PostalCode { get; set; }

        public string ParishCode { get; set; }

        public string CountyCode { get; set; }

        public string DistrictCode { get; set; }
    }

    public class PatientTaxNumber
    {
        [JsonProperty(Required = Required.Always)]
        public string Number { get; set; }

        public string CountryCode { get; set; }
    }

    public class PatientIdentityDocument
    {
        [JsonProperty(Required = Required.Always)]
        public int DocumentTypeId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string Number { get; set; }

        public DateTime? ExpiryDate { get; set; }
    }

    /// <summary>
    /// Each relative has a nullable patient id, a name and a validation flag; a flag that is absent
    /// reads as false, and the code does not tie it to whether the id is set.
    /// </summary>
    public class FamilyMembership
    {
        public int? SpousePatientId { get; set; }

        public string SpouseName { get; set; }

        public bool IsSpouseValidated { get; set; }

        public int? FatherPatientId { get; set; }

        public string FatherName { get; set; }

        public bool IsFatherValidated { get; set; }

        public int? MotherPatientId { get; set; }

        public string MotherName { get; set; }

        public bool IsMotherValidated { get; set; }
    }
}
