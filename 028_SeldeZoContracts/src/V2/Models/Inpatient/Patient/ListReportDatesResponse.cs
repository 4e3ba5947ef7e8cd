/*
 * Success envelope wrapping a single ListReportDates payload, not a list, with a message.
 */
using API.Responses;

namespace SeldeZo.Contracts.V2.Models.Inpatient.Patient
{
    public class ListReportDatesResponse : SuccessResponse<ListReportDates>
    {
        public ListReportDatesResponse(ListReportDates model, string message) : base(model, message)
        {
        }
    }
}
