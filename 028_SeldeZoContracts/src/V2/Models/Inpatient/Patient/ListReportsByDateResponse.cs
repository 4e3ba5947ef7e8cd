/*
 * Success envelope wrapping the reports found for one date as a list, plus a message.
 */
using System.Collections.Generic;
using API.Responses;

namespace SeldeZo.Contracts.V2.Models.Inpatient.Patient
{
    public class ListReportsByDateResponse : SuccessResponse<List<ListReportsByDate>>
    {
        public ListReportsByDateResponse(List<ListReportsByDate> model, string message) : base(model, message)
        {
        }
    }
}
