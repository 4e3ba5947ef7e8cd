/*
 * Success payload wrapping the unread-count entries with a message for the SuccessResponse base.
 */
using API.Responses;
using System.Collections.Generic;

namespace SeldeZo.Contracts.V3.Models.Inpatient.Patient
{
    public class ListUnreadReportsCountResponse : SuccessResponse<List<ListUnreadReportsCount>>
    {
        public ListUnreadReportsCountResponse(List<ListUnreadReportsCount> model, string message)
            : base(model, message) { }
    }
}
