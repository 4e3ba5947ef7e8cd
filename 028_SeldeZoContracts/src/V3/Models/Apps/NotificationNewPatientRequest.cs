using SeldeZo.Contracts.V3.Models.Inpatient.Professional;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Apps
{
    /// <summary>
    /// Represents a new external patient request notification.
    /// </summary>
    public class NotificationNewPatientRequest
    {
        /// <summary>
        /// Request payload. It is required, so a null value fails serialization.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public ListPatientRequests PatientRequest { get; set; }
    }
}
