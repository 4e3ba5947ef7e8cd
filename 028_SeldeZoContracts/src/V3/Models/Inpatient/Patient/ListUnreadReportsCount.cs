/*
 * Unread count for each patient. Both ints are required keys, so a zero count must still be sent
 * explicitly.
 */
namespace SeldeZo.Contracts.V3.Models.Inpatient.Patient
{
    using Newtonsoft.Json;

    public class ListUnreadReportsCount
    {
        [JsonProperty(Required = Required.Always)]
        public int PatientId { get; set; }
        [JsonProperty(Required = Required.Always)]
        public int UnreadMessagesCount { get; set; }
    }
}
