/*
 * Request to cancel the sharing of electronic exam results for one requisition; all four
 * properties are required.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.M1.V1.Models.Prescription.ElectronicExams
{
    public class CancelSharingElectronicExamResults
    {
        [JsonProperty(Required = Required.Always)]
        public int PatientId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int OrganizationId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int ElectronicRequisitionId { get; set; }

        /// <summary>
        /// Must be present and non-null; an empty JSON array still satisfies the requirement.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public List<int> ElectronicRequisitionDetailsIdentifiers { get; set; }
    }
}
