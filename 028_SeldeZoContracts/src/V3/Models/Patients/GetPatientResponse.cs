/*
 * Success response carrying one Patient and a message, passed straight to SuccessResponse.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Patients
{
    public class GetPatientResponse : SuccessResponse<Patient>
    {
        public GetPatientResponse(Patient model, string message) : base(model, message)
        {
        }
    }
}
