using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Appointments
{
    /// <summary>
    ///  Model to change the state of an appointment to cancelled
    /// </summary>
    public class CancelAppointment
    {
        /// <summary>
        /// The identifier of the appointment to cancel
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public long AppointmentId { get; set; }
        /// <summary>
        /// indicates who is expected to have acted upon the appointment
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public AppointmentCancelledBy CancelledBy { get; set; }

        /// <summary>
        /// The identifier of the leave reason, if no id exists it will cancel the appointment with the "LEFT" state
        /// </summary>
        public int? LeaveReasonId { get; set; }
    }
}
