/*
 * Billing data for one teleconsultation. The ints, ClaimIdentifier and PkPatientHealthPlan refuse
 * a JSON null, while the two trailing nullable members may be null or omitted.
 */
using Newtonsoft.Json;
using System;

namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public class TeleconsultationBillingRules
    {
        [JsonProperty(Required = Required.DisallowNull)]
        public int TeleconsultationId { get; set; }

        [JsonProperty(Required = Required.DisallowNull)]
        public string ClaimIdentifier { get; set; }

        /// <summary>
        /// An omitted Guid is not rejected; it stays Guid.Empty.
        /// </summary>
        [JsonProperty(Required = Required.DisallowNull)]
        public Guid PkPatientHealthPlan { get; set; }

        [JsonProperty(Required = Required.DisallowNull)]
        public int EntityId { get; set; }

        public Guid? WaitingRoomScheduleOwner { get; set; }

        public int? BillingClinicalProcedureId { get; set; }
    }
}
