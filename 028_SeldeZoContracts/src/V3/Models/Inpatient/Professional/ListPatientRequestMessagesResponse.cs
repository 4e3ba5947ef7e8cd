using API.Responses;
using System.Collections.Generic;

namespace SeldeZo.Contracts.V3.Models.Inpatient.Professional
{
    /// <summary>
    /// Success envelope carrying the messages of a patient request.
    /// </summary>
    public class ListPatientRequestMessagesResponse : SuccessResponse<List<ListPatientRequestMessages>>
    {
        public ListPatientRequestMessagesResponse(List<ListPatientRequestMessages> model, string message)
            : base(model, message) { }
    }
}
