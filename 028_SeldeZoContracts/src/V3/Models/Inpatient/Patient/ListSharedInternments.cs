/*
 * Shared internment entry. Patient, organization, start date, pairing code and the active flag are
 * all required.
 */
namespace SeldeZo.Contracts.V3.Models.Inpatient.Patient
{
    using System;
    using Newtonsoft.Json;

    public class ListSharedInternments
    {
        [JsonProperty(Required = Required.Always)]
        public int PatientId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string PatientName { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string OrganizationName { get; set; }

        [JsonProperty(Required = Required.Always)]
        public DateTime StartDate { get; set; }

        /// <summary>
        /// Nullable and not required, so an absent key leaves no end date. Nothing here ties this
        /// value to ActiveInternment.
        /// </summary>
        public DateTime? EndDate { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string PairingCode { get; set; }

        [JsonProperty(Required = Required.Always)]
        public bool ActiveInternment { get; set; }

        /// <summary>
        /// Optional free text that may be absent or null.
        /// </summary>
        public string PatientLocation { get; set; }
    }
}
