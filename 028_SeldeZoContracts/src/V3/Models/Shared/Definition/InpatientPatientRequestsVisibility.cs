/*
 * Success envelope whose model is a single boolean visibility flag, plus a message.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Shared.Definition
{
    public class InpatientPatientRequestsVisibility : SuccessResponse<bool>
    {
        public InpatientPatientRequestsVisibility(bool model, string message) : base(model, message)
        {
        }
    }
}
