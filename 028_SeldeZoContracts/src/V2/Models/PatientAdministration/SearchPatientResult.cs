/*
 * One flattened search hit: id, process number, name and birth date are required. Document number,
 * tax number, contacts and doctor fields are flat optional values rather than the nested objects
 * Patient uses, so each arrives as null when absent.
 */
using Newtonsoft.Json;
using System;

namespace SeldeZo.Contracts.V2.Models.PatientAdministration
{
    public class SearchPatientResult
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }

        [JsonProperty(Required = Required.Always)]
        public long ProcessNumber { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }

        [JsonProperty(Required = Required.Always)]
        public DateTime DateOfBirth { get; set; }

        public string EmployeeNumber { get; set; }

        public string IdentityDocumentNumber { get; set; }

        public string TaxNumber { get; set; }

        public long? NationalHealthServiceNumber { get; set; }

        public string Phone { get; set; }

        public string MobilePhone { get; set; }

        public string EmailAddress { get; set; }

        public int? AttendingDoctorId { get; set; }

        public int? DefaulPlaceConsultationId { get; set; }
    }
}
