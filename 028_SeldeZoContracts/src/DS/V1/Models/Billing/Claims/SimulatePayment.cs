using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using API.Responses;

namespace SeldeZo.Contracts.DS.V1.Models.Billing.Claims
{
    /// <summary>
    /// Every field is required, including WaitingRoomId, which SimulateClaim leaves optional.
    /// </summary>
    public class SimulatePayment
    {
        /// <summary>
        /// Identifier of the organization
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int OrganizationId { get; set; }

        /// <summary>
        /// Identifier of waiting room.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int WaitingRoomId { get; set; }        

        /// <summary>
        /// Identifier of clinical procedure.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int ClinicalProcedureId { get; set; }

        /// <summary>
        /// Identifier of health plan.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int PatientHealthPlanId { get; set; }
    }
}
