/*
 * Pairs each patient id with an unread count and wraps the list in the success envelope; both
 * numbers are required in every entry.
 */
using API.Responses;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V2.Models.Inpatient.Patient
{
    public class ListUnreadReportsCount
    {
        [JsonProperty(Required = Required.Always)]
        public int PatientId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int UnreadMessagesCount { get; set; }
    }

    public class ListUnreadReportsCountResponse : SuccessResponse<List<ListUnreadReportsCount>>
    {
        public ListUnreadReportsCountResponse(List<ListUnreadReportsCount> model, string message) : base(model, message)
        {
        }
    }
}
