using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Appointments
{
    /// <summary>
    /// Model to represent the transfer of an associated teleconsultation to a target appointment.
    /// </summary>
    public class TransferAssociatedTeleconsultation
    {
        /// <summary>
        /// The identifier of the target appointment.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public long AppointmentId { get; set; }

    }
}
