/*
 * Request to add a teleconsultation to an appointment; the billing organization id may be left
 * out.
 */
namespace SeldeZo.Contracts.Public.V1.Models.Scheduling.Appointments {
    using Newtonsoft.Json;

    public class CreateAppointmentTeleconsultation {
        [JsonProperty(Required = Required.Always)]
        public long AppointmentId { get; set; }

        public int? BillingOrganizationId { get; set; }
    }
}
