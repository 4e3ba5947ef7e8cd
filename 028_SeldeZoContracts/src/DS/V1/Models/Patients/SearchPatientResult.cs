using System;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.DS.V1.Models.Patients
{
    /// <summary>
    /// Individual result of a Search Patient request.
    /// </summary>
    public class SearchPatientResult
    {
        /// <summary>
        /// Unique identifier of the Patient.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }

        /// <summary>
        /// Public key of the Patient.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public Guid Pk { get; set; }

        /// <summary>
        /// Process number of the Patient.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public long ProcessNumber { get; set; }

        /// <summary>
        /// Name of the patient.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }

        /// <summary>
        /// Date of birth of the patient.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public DateTime DateOfBirth { get; set; }

        /// <summary>
        /// Employee number of the Patient.
        /// </summary>
        public string EmployeeNumber { get; set; }

        /// <summary>
        /// Identity document number of the Patient.
        /// </summary>
        public string IdentityDocumentNumber { get; set; }

        /// <summary>
        /// Tax number of the Patient.
        /// </summary>
        public string TaxNumber { get; set; }

        /// <summary>
        /// An optional number, up to 11 characters in length, which uniquely identifies the Patient in
        /// the national health service. Must comply with the Portuguese health service number algorithm.
        /// </summary>
        public long? NationalHealthServiceNumber { get; set; }

        /// <summary>
        /// Phone number of the Patient.
        /// </summary>
        public string Phone { get; set; }

        /// <summary>
        /// Mobile phone number of the Patient.
        /// </summary>
        public string MobilePhone { get; set; }

        /// <summary>
        /// Email address of the Patient.
        /// </summary>
        public string EmailAddress { get; set; }

        /// <summary>
        /// Identifier of the organization.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int OrganizationId { get; set; }

        /// <summary>
        /// Attending Doctor ID of the Patient.
        /// </summary>
        public int? AttendingDoctorId { get; set; }

        /// <summary>
        /// Default Place Consultation ID of the Patient.
        /// </summary>
        public int? DefaulPlaceConsultationId { get; set; }
    }
}
