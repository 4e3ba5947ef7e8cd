using Newtonsoft.Json;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments
{
    /// <summary>
    /// Request to cancel an appointment of the signed-in app user.
    /// </summary>
    public class CancelAppointment
    {
        [JsonProperty(Required = Required.Always)]
        public long AppointmentId { get; set; }

        public int? CancelReasonId { get; set; }

        public int? DeviceId { get; set; }
    }
}
