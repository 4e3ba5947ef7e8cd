using API.Responses;
using System.Collections.Generic;

namespace SeldeZo.Contracts.V2.Models.Inpatient.Professional
{
    /// <summary>
    /// Success envelope carrying the patient requests of an inpatient area.
    /// </summary>
    public class ListPatientRequestsResponse : SuccessResponse<List<ListPatientRequests>>
    {
        public ListPatientRequestsResponse(List<ListPatientRequests> model, string message)
            : base(model, message) { }
    }
}
