using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Kiosk
{
    /// <summary>
    /// Request body for issuing a ticket on a ticket system; AppointmentId is null for a ticket
    /// without an appointment.
    /// </summary>
    public class CreateTicket
    {
        [JsonProperty(Required = Required.Always)]
        public int TicketSystemId { get; set; }
        [JsonProperty(Required = Required.Always)]
        public int TicketSerieId { get; set; }
        [JsonProperty(Required = Required.Always)]
        public int OrganizationId { get; set; }
        public int PatientId { get; set; }
        public long? AppointmentId { get; set; }
        public bool IsAutomaticAdmissionFlowTicket { get; set; }
        public bool IsPriorityTicket { get; set; }
    }
}
