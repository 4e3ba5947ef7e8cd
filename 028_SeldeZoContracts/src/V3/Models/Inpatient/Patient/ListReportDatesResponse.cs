/*
 * Success payload holding one ListReportDates object rather than a list of them.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Inpatient.Patient
{
    public class ListReportDatesResponse : SuccessResponse<ListReportDates>
    {
        public ListReportDatesResponse(ListReportDates model, string message)
            : base(model, message) { }
    }
}
