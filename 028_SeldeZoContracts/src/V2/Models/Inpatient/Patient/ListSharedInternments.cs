/*
 * Describes one shared internment: the patient, the organization, the period, a pairing code and
 * whether it is still active. Newtonsoft requires every key except EndDate and PatientLocation,
 * which may be absent or null.
 */
using Newtonsoft.Json;
using System;

namespace SeldeZo.Contracts.V2.Models.Inpatient.Patient
{
    /// <summary>
    /// PairingCode is the same required string that RateSharedInternment and ReportsByDate take as
    /// input. EndDate and ActiveInternment are separate keys, and this model does not derive one
    /// from the other.
    /// </summary>
    public class ListSharedInternments
    {
        /// <summary>
        /// PatientId
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int PatientId { get; set; }

        /// <summary>
        /// PatientName
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string PatientName { get; set; }

        /// <summary>
        /// OrganizationName
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string OrganizationName { get; set; }

        /// <summary>
        /// StartDate
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public DateTime StartDate { get; set; }

        /// <summary>
        /// EndDate
        /// </summary>
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// PairingCode
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string PairingCode { get; set; }

        /// <summary>
        /// ActiveInternment
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public bool ActiveInternment { get; set; }

        /// <summary>
        /// PatientLocation
        /// </summary>
        public string PatientLocation { get; set; }
    }
}
