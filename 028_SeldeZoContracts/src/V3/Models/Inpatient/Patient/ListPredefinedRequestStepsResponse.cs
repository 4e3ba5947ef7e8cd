/*
 * Success payload wrapping the top-level step nodes. The message defaults to null, so the model
 * alone is enough.
 */
using API.Responses;
using System.Collections.Generic;

namespace SeldeZo.Contracts.V3.Models.Inpatient.Patient
{
    public class ListPredefinedRequestStepsResponse : SuccessResponse<List<ListPredefinedRequestSteps>>
    {
        public ListPredefinedRequestStepsResponse(List<ListPredefinedRequestSteps> model, string message = null) 
            : base(model, message) { }
    }
}
