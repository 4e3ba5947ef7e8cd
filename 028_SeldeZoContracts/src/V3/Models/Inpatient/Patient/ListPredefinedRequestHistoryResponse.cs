/*
 * Success payload wrapping the request history list. The message has no default and goes to the
 * SuccessResponse base.
 */
using API.Responses;
using System.Collections.Generic;

namespace SeldeZo.Contracts.V3.Models.Inpatient.Patient
{
    public class ListPredefinedRequestHistoryResponse : SuccessResponse<List<ListPredefinedRequestHistory>>
    {
        public ListPredefinedRequestHistoryResponse(List<ListPredefinedRequestHistory> model, string message) 
            : base(model, message) { }
    }
}
