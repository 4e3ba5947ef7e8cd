/*
 * Read model returned for a single patient. Patient holds flat identity, registration and
 * birthplace fields, and the smaller classes below hold the identity document, tax number,
 * residence, contacts, health plans and family links. None of the classes has logic; every member
 * is a settable property that a handler or mapper fills. Because this Patient sits in the same
 * namespace as GetPatientQuery, that query's response resolves to it ahead of any type named
 * Patient in the imported domain namespace.
 */
using SeldeZo.Domain.Patients.Models;
using SeldeZo.Domain.Shared.Models.Enums;
using System;
using System.Collections.Generic;

namespace SeldeZo.Application.Services.Patients.Query.GetPatient
{
    public class Patient
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public DateTime DateOfBirth { get; set; }

        /// <summary>
        /// Nullable, unlike DateOfBirth, so this value may be absent.
        /// </summary>
        public DateTime? DateOfDeath { get; set; }

        public Gender Gender { get; set; }

        public int OrganizationId { get; set; }

        public long ProcessNumber { get; set; }

        public long? NationalHealthServiceNumber { get; set; }

        public long? RegistrationTypeId { get; set; }

        public DateTime? RegistrationDate { get; set; }

        public string EmployeeNumber { get; set; }

        public int? MaritalStatusId { get; set; }

        public Guid? EducationLevelId { get; set; }

        public string NationalityCode { get; set; }

        public string CountryOfBirthCode { get; set; }

        public string ParishOfBirthCode { get; set; }

        public string CountyOfBirthCode { get; set; }

        public string DistrictOfBirthCode { get; set; }

        public PatientIdentityDocument IdentityDocument { get; set; }

        public int? AttendingDoctorId { get; set; }

        public int? DefaulPlaceConsultationId { get; set; }

        public PatientTaxNumber TaxNumber { get; set; }

        public PatientResidence Residence { get; set; }

        /// <summary>
        /// A single object, not a list: one phone, one mobile phone and one email address per
        /// patient.
        /// </summary>
        public PatientContact Contacts { get; set; }

        /// <summary>
        /// The only collection on Patient; each plan has its own start date and an optional end
        /// date.
        /// </summary>
        public List<PatientHealthPlan> HealthPlans { get; set; }

        public PatientFamilyMembership FamilyMembership { get; set; }

        public bool IsValidated { get; set; }

        public bool IsInHistory { get; set; }
    }

    public class PatientHealthPlan
    {
        public int Id { get; set; }

        public int HealthPlanId { get; set; }

        public string BeneficiaryNumber { get; set; }

        public DateTime StartDate { get; set; }

        public DateTime? EndDate { get; set; }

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
        public string Number { get; set; }

        public string CountryCode { get; set; }
    }

    public class PatientIdentityDocument
    {
        public int DocumentTypeId { get; set; }

        public string Number { get; set; }

        public DateTime? ExpiryDate { get; set; }
    }

    /// <summary>
    /// Spouse, father and mother each get the same three members: an optional patient id, a name
    /// and a validated flag, so a relative can carry a name without a linked patient id.
    /// </summary>
    public class PatientFamilyMembership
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
