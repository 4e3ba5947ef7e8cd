using System;
using Newtonsoft.Json;

namespace SeldeZo.Domain.Inpatient.Models
{
    /// <summary>
    /// Patient of a new patient request notification.
    /// </summary>
    public class NotificationNewPatientRequestPatientInfo
    {
        [JsonProperty("id")]
        public int Id { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("birthdate")]
        public DateTime Birthdate { get; set; }
    }
}
