/*
 * Request body for simulating a payment, made of four integer ids that must all be present.
 */
using API.Responses;
using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.Mobile.V1.Models.Billing.Claims
{
    /// <summary>
    /// SimulatePayment Object
    /// </summary>
    public class SimulatePayment
    {
        /// <summary>
        /// Required.Always makes Json.NET throw during deserialization when this id, or any of the
        /// three below, is missing or null.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int OrganizationId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int WaitingRoomId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int ClinicalProcedureId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int PatientHealthPlanId { get; set; }
    }
}
