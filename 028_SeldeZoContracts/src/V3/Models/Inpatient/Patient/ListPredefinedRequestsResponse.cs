/*
 * Success payload wrapping ListPredefinedRequests entries with a message that has no default
 * value.
 */
using API.Responses;
using System.Collections.Generic;

namespace SeldeZo.Contracts.V3.Models.Inpatient.Patient
{
    public class ListPredefinedRequestsResponse : SuccessResponse<List<ListPredefinedRequests>>
    {
        public ListPredefinedRequestsResponse(List<ListPredefinedRequests> model, string message) 
            : base(model, message) { }
    }
}
