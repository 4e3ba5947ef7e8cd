using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Appointments
{

    /// <summary>
    ///  Model to finish an appointment 
    /// </summary>
    public class FinishAppointment
    {
        /// <summary>
        /// The identifier of the appointment to finish
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public long AppointmentId { get; set; }
        /// <summary>
        /// The identifier of the finishing reason, if no id exists it will finish the appointment with the "FINISHED" state
        /// </summary>
        public int? FinishReasonId { get; set; }
    }
}
