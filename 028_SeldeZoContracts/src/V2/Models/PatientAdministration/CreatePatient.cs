/*
 * Defines the request body for creating a patient: a root object with four mandatory fields and
 * many optional ones, plus nested objects for identity document, tax number, residence, contacts,
 * health plans and family links. Newtonsoft enforces the Required.Always markers while it reads
 * the JSON. MinLength, StringLength and DataType take effect only when DataAnnotations validation
 * is run over the deserialized object. A nested object may be left out as a whole, but once it is
 * sent, its own required members must be present.
 */
using SeldeZo.Contracts.V2.Models.Shared;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace SeldeZo.Contracts.V2.Models.PatientAdministration
{
    public class CreatePatient
    {
        /// <summary>
        /// Name must be present and non-null in the JSON; validation then rejects "" through
        /// MinLength(1) and rejects a 101-character name through StringLength(100).
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        [MinLength(1)]
        [StringLength(100)]
        public string Name { get; set; }

        [JsonProperty(Required = Required.Always)]
        public DateTime DateOfBirth { get; set; }

        [JsonProperty(Required = Required.Always)]
        public Gender Gender { get; set; }

        /// <summary>
        /// Required.Always makes a missing OrganizationId a deserialization error, where it would
        /// otherwise default to 0.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int OrganizationId { get; set; }

        /// <summary>
        /// Nullable and optional here, whereas the returned Patient always carries a ProcessNumber.
        /// </summary>
        public long? ProcessNumber { get; set; }

        public long? NationalHealthServiceNumber { get; set; }

        public long? RegistrationTypeId { get; set; }

        public DateTime? RegistrationDate { get; set; }

        public string EmployeeNumber { get; set; }

        public int? MaritalStatusId { get; set; }

        public string NationalityCode { get; set; }

        public string CountryOfBirthCode { get; set; }

        public Guid? EducationLevelId { get; set; }

        /// <summary>
        /// Each nested object below may be omitted or null; when one is present, its own
        /// Required.Always members apply.
        /// </summary>
        public CreatePatientIdentityDocument IdentityDocument { get; set; }

        public CreatePatientTaxNumber TaxNumber { get; set; }

        public CreatePatientResidence Residence { get; set; }

        public CreatePatientContact Contacts { get; set; }

        /// <summary>
        /// An absent, null or empty list all deserialize; each element sent must carry
        /// HealthPlanId, StartDate and FinancialEntityId.
        /// </summary>
        public List<CreatePatientHealthPlan> HealthPlans { get; set; }

        public CreatePatientFamilyMembership FamilyMembership { get; set; }
    }

    public class CreatePatientIdentityDocument
    {
        [JsonProperty(Required = Required.Always)]
        public int DocumentTypeId { get; set; }

        /// <summary>
        /// Must be present and, under DataAnnotations validation, at least one character long;
        /// DocumentTypeId only has to be present.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        [MinLength(1)]
        public string Number { get; set; }

        public DateTime? ExpiryDate { get; set; }
    }

    public class CreatePatientContact
    {
        public string Phone { get; set; }

        public string MobilePhone { get; set; }

        /// <summary>
        /// DataType is a metadata hint; unlike the EmailAddress attribute, it does not by itself
        /// reject a malformed address.
        /// </summary>
        [DataType(DataType.EmailAddress)]
        public string EmailAddress { get; set; }
    }

    public class CreatePatientHealthPlan
    {
        [JsonProperty(Required = Required.Always)]
        public int HealthPlanId { get; set; }

        public string BeneficiaryNumber { get; set; }

        [JsonProperty(Required = Required.Always)]
        public DateTime StartDate { get; set; }

        /// <summary>
        /// Nullable, so a plan can be sent with no end date.
        /// </summary>
        public DateTime? EndDate { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int FinancialEntityId { get; set; }
    }

    public class CreatePatientTaxNumber
    {
        [JsonProperty(Required = Required.Always)]
        [MinLength(1)]
        public string Number { get; set; }

        public string CountryCode { get; set; }
    }

    public class CreatePatientResidence
    {
        public string Address { get; set; }

        public string Locality { get; set; }

        public string PostalCode { get; set; }

        public string ParishCode { get; set; }

        public string CountyCode { get; set; }

        public string DistrictCode { get; set; }
    }

    /// <summary>
    /// Pairs an optional patient id with an optional name for spouse, father and mother; none of
    /// the six fields is required.
    /// </summary>
    public class CreatePatientFamilyMembership
    {
        public int? SpousePatientId { get; set; }

        public string SpouseName { get; set; }

        public int? FatherPatientId { get; set; }

        public string FatherName { get; set; }

        public int? MotherPatientId { get; set; }

        public string MotherName { get; set; }
    }
}
