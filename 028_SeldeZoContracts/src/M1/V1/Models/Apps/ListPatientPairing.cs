using System.Collections.Generic;
using System.Linq;
using API.Responses;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.M1.V1.Models.Apps
{
    /// <summary>
    /// Lists the Patients with their paring.
    /// </summary>
    public class ListPatientsPairingResponse : SuccessResponse<List<PatientPairing>>
    {
        /// <inheritdoc />
        public ListPatientsPairingResponse(List<PatientPairing> model, string message = null) :
            base(model, message)
        {
        }
    }

    /// <summary>
    /// Patient's pairing result.
    /// </summary>
    public class PatientPairing
    {
        /// <summary>
        /// Id of a patient.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int PatientId { get; set; }

        /// <summary>
        /// True if the patient is paired, otherwise, false.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public bool IsPaired => AppUserIds?.Any() ?? false;

        /// <summary>
        /// Collection of AppUserIds paired to this patient.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public List<int> AppUserIds { get; set; }
    }
}
