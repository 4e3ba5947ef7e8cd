/*
 * One patient search row in which Id, ProcessNumber, Name and DateOfBirth must be present and
 * non-null when read by Newtonsoft, while the contact, document and assignment fields may be
 * absent.
 */
using Newtonsoft.Json;
using System;

namespace SeldeZo.Contracts.V3.Models.Patients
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

        /// <summary>
        /// From here on no Required setting applies, so a missing value simply leaves the property
        /// null, including the nullable number and id fields.
        /// </summary>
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
