/*
 * Notification payload wrapping a NewPatientRequest serialized as "patientRequest". Create fills
 * it with an empty instance, so callers can set its fields without a null check.
 */
using SeldeZo.Domain.Shared.Models;
using Newtonsoft.Json;

namespace SeldeZo.Domain.Inpatient.Models
{
    public class NotificationNewPatientRequest
    {
        [JsonProperty("patientRequest")]
        public NewPatientRequest PatientRequest { get; set; }

        public static NotificationNewPatientRequest Create()
        {
            return new NotificationNewPatientRequest
            {
                PatientRequest = new NewPatientRequest()
            };
        }
    }
}
