using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using API.Responses;

namespace SeldeZo.Contracts.DS.V1.Models.Patients
{
    /// <summary>
    /// Create a Patient.
    /// </summary>
    public class CreatePatient
    {
        /// <summary>
        /// A non null, non empty, up to 100 characters long Patient name.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        [MinLength(1)]
        [StringLength(100)]
        public string Name { get; set; }

        /// <summary>
        /// Patient's date of birth (Note: This value is not validated).
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public DateTime DateOfBirth { get; set; }

        /// <summary>
        /// Patient's gender.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public CreatePatientGender Gender { get; set; }

        /// <summary>
        /// Identifier of the organization in which the Patient is to be created.
        /// A Patient is always created in the context of an Organization.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int OrganizationId { get; set; }

        /// <summary>
        /// An optional number, up to 11 characters in length, which uniquely identifies the Patient in
        /// the national health service. Must comply with the Portuguese health service number algorithm.
        /// </summary>
        public long? NationalHealthServiceNumber { get; set; }

        /// <summary>
        /// An optional Identity Document.
        /// </summary>
        public CreatePatientIdentityDocument IdentityDocument { get; set; }

        /// <summary>
        /// An optional Tax Number.
        /// </summary>
        public CreatePatientTaxNumber TaxNumber { get; set; }

        /// <summary>
        /// An optional Residence.
        /// </summary>
        public CreatePatientResidence Residence { get; set; }

        /// <summary>
        /// Details about the Patient's contacts.
        /// </summary>
        public CreatePatientContact Contacts { get; set; }

        /// <summary>
        /// An optional list of Health Plans.
        /// </summary>
        /// <remarks>
        /// **Warning: the list of the Health Plans currently cannot be empty**.
        /// </remarks>
        public List<CreatePatientHealthPlan> HealthPlans { get; set; }
    }

    /// <summary>
    /// Details about a Patient's identity document.
    /// </summary>
    public class CreatePatientIdentityDocument
    {
        /// <summary>
        /// Id of the Identity Document Type.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int DocumentTypeId { get; set; }

        /// <summary>
        /// A non null, non empty, up to 20 characters long Identity Document Number.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        [MinLength(1)]
        [StringLength(20)]
        public string Number { get; set; }

        /// <summary>
        /// An optional Identity Document expiry date. Note: no validations are made.
        /// </summary>
        public DateTime? ExpiryDate { get; set; }
    }

    /// <summary>
    /// Contains one or more Patient Contacts.
    /// </summary>
    public class CreatePatientContact
    {
        /// <summary>
        /// Optional phone number, maximum length 100.
        /// </summary>
        [StringLength(100)]
        public string Phone { get; set; }

        /// <summary>
        /// Optional mobile phone number, maximum length 100.
        /// </summary>
        [StringLength(100)]
        public string MobilePhone { get; set; }

        /// <summary>
        /// Optional  email address, maximum length 100.
        /// </summary>
        [DataType(DataType.EmailAddress)]
        [StringLength(100)]
        public string EmailAddress { get; set; }
    }

    /// <summary>
    /// Create a Patient Health Plan.
    /// </summary>
    public class CreatePatientHealthPlan
    {
        /// <summary>
        /// ID of the healh plan.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int HealthPlanId { get; set; }

        /// <summary>
        /// An up to 50 characters long text register of the beneficiary number.
        /// </summary>
        [StringLength(50)]
        public string BeneficiaryNumber { get; set; }

        /// <summary>
        /// Start date of the plan.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public DateTime StartDate { get; set; }

        /// <summary>
        /// Optional end date of the plan.
        /// </summary>
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// ID of the financial entity linked to the plan.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int FinancialEntityId { get; set; }

        /// <summary>
        /// Flag to indication if the plan is this patient's main.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public bool IsMainFinancialEntity { get; set; }
    }

    /// <summary>
    /// A Patient's tax number.
    /// </summary>
    public class CreatePatientTaxNumber
    {
        /// <summary>
        /// A non null, non empty, up to 40 characters long Tax Number.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        [MinLength(1)]
        [StringLength(40)]
        public string Number { get; set; }

        /// <summary>
        /// An optional 2 letter country code (Alpha 2 conforming to ISO 3166). (Note: the validation
        /// is only performed in debug builds).
        /// </summary>
        [StringLength(2)]
        public string CountryCode { get; set; }
    }

    /// <summary>
    /// A Patient's full or partial residence information.
    /// </summary>
    public class CreatePatientResidence
    {
        /// <summary>
        /// An optional address, up to 500 characters long.
        /// </summary>
        [StringLength(500)]
        public string Address { get; set; }

        /// <summary>
        /// An optional locality, up to 70 characters long.
        /// </summary>
        [StringLength(70)]
        public string Locality { get; set; }

        /// <summary>
        /// An optional postal code, up to 8 characters long.
        /// </summary>
        [StringLength(8)]
        public string PostalCode { get; set; }

        /// <summary>
        /// An optional parish code, up to 20 characters long, conforming to the DGAL official list of codes (Note: the validation is only performed in debug builds).
        /// </summary>
        [StringLength(20)]
        public string ParishCode { get; set; }

        /// <summary>
        /// An optional county code, up to 20 characters long, conforming to the DGAL official list of codes (Note: the validation is only performed in debug builds).
        /// </summary>
        [StringLength(20)]
        public string CountyCode { get; set; }

        /// <summary>
        /// An optional district code, up to 20 characters long, conforming to the DGAL official list of codes (Note: the validation is only performed in debug builds).
        /// </summary>
        [StringLength(20)]
        public string DistrictCode { get; set; }
    }
}
