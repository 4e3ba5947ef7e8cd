using System.Collections.Generic;
using API.Responses;

namespace SeldeZo.Contracts.Public.V1.Models.Patients
{
    /// <summary>
    /// Encapsulates a response for a successful list of active patient health plans search 
    /// </summary>
    public class ListPatientHealthPlansResponse
        : SuccessResponse<List<ListPatientHealthPlans>>
    {
        /// <inheritdoc />
        public ListPatientHealthPlansResponse(List<ListPatientHealthPlans> model, string message = null)
            : base(model, message: message)
        {
        }
    }
}
