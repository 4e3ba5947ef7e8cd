/*
 * Success envelope passing the list of predefined requests and a caller-supplied message unchanged
 * to the base.
 */
using API.Responses;
using System.Collections.Generic;

namespace SeldeZo.Contracts.V2.Models.Inpatient.Patient
{
    public class ListPredefinedRequestsResponse : SuccessResponse<List<ListPredefinedRequests>>
    {
        public ListPredefinedRequestsResponse(List<ListPredefinedRequests> model, string message) : base(model, message)
        {
        }
    }
}
