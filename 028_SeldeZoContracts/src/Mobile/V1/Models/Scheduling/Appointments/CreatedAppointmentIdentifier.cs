using Newtonsoft.Json;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments
{
    /// <summary>
    /// Identifies a booked appointment; TeleconsultationId is null unless the appointment is a
    /// teleconsultation.
    /// </summary>
    public class CreatedAppointmentIdentifier
    {
        [JsonProperty(Required = Required.Always)]
        public long Id { get; set; }

        public int? TeleconsultationId { get; set; }
    }
}
