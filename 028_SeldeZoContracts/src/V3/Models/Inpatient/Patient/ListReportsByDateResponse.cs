/*
 * Success payload wrapping ListReportsByDate entries and a message for the SuccessResponse base.
 */
using API.Responses;
using System.Collections.Generic;

namespace SeldeZo.Contracts.V3.Models.Inpatient.Patient
{
    public class ListReportsByDateResponse : SuccessResponse<List<ListReportsByDate>>
    {
        public ListReportsByDateResponse(List<ListReportsByDate> model, string message)
            : base(model, message) { }
    }
}
