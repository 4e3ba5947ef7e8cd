/*
 * Request body that names a medication by Id and gives the state to set. Json.NET rejects input
 * that lacks either member.
 */
namespace SeldeZo.Contracts.Mobile.V1.Models.Prescription.Medication
{
    using Newtonsoft.Json;
    using System.ComponentModel.DataAnnotations;

    public class ChangeMedicationState
    {
        [JsonProperty(Required = Required.Always)]
        public long Id { get; set; }
        [JsonProperty(Required = Required.Always)]
        public ChangeMedicationStateMedicationState MedicationState { get; set; }
    }
}
