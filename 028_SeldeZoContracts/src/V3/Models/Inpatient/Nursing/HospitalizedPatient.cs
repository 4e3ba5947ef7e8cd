/*
 * Summary row for one patient and the element type of the patients-list success response. Id,
 * process number, name, birthdate, room text and the Guid are required keys. The counts, dates,
 * photo and the nested requests and warnings may be absent or null.
 */
namespace SeldeZo.Contracts.V3.Models.Inpatient.Nursing
{
    using System;
    using SeldeZo.Contracts.Obsolete.V3.Models.Inpatient.Nursing;
    using Newtonsoft.Json;
    using System.Collections.Generic;

    public class HospitalizedPatient
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }

        [JsonProperty(Required = Required.Always)]
        public long ProcessNumber { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }
        /// <summary>
        /// Newtonsoft writes a byte array as a base64 string, so the text is about a third longer
        /// than the data; for example, 3 bytes become 4 characters.
        /// </summary>
        public byte[] Photo { get; set; }

        [JsonProperty(Required = Required.Always)]
        public DateTime Birthdate { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string RoomDescription { get; set; }
        public int? SevereAllergies { get; set; }
        public int? MildAllergies { get; set; }
        public int? Procedures { get; set; }
        public int? BloodAnalysis { get; set; }
        public DateTime? ScheduledSurgeryDate { get; set; }
        public string DoctorNameTitle { get; set; }
        public DateTime? ExpectedDischargeDate { get; set; }

        [JsonProperty(Required = Required.Always)]
        public Guid InpatientId { get; set; }
        public List<HospitalizationRequest> HospitalizationRequests { get; set; }
        public HospitalizationWarning HospitalizationWarnings { get; set; }
    }
}
