using System;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.Public.V1.Models.Patients
{
    /// <summary>
    /// One row of a patient search page. Id, ProcessNumber, Name, DateOfBirth and OrganizationId
    /// are Required.Always, so they must never be null when serialized or read back. ProcessNumber
    /// is a non-nullable long here, while it is optional (long?) on CreatePatient. The other fields
    /// are null when unknown.
    /// </summary>
    public class SearchPatientResult
    {
        /// <summary>
        /// The identifier of the patient
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
        /// <summary>
        /// The process number of the patient
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public long ProcessNumber { get; set; }
        /// <summary>
        /// The name of the patient
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }
        /// <summary>
        /// The date of birthday of the patient
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public DateTime DateOfBirth { get; set; }

        /// <summary>
        /// The employee number of the patient
        /// </summary>
        public string EmployeeNumber { get; set; }
        /// <summary>
        /// The identify document number of the patient
        /// </summary>
        public string IdentityDocumentNumber { get; set; }
        /// <summary>
        /// The tax number of the patient
        /// </summary>
        public string TaxNumber { get; set; }
        /// <summary>
        /// The number of national beneficiary
        /// </summary>
        public long? NationalHealthServiceNumber { get; set; }
        /// <summary>
        /// The telephone number of patient
        /// </summary>
        public string Phone { get; set; }
        /// <summary>
        /// The mobile telephone number of patient
        /// </summary>
        public string MobilePhone { get; set; }
        /// <summary>
        /// The email of patient
        /// </summary>
        public string EmailAddress { get; set; }
        /// <summary>
        /// The id organization which the patient pertences
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int OrganizationId { get; set; }
        /// <summary>
        /// The id of attending doctor
        /// </summary>
        public int? AttendingDoctorId { get; set; }
        /// <summary>
        /// The id of consultation place
        /// </summary>
        public int? DefaulPlaceConsultationId { get; set; }
    }
}
