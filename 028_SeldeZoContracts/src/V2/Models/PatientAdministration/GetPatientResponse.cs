/*
 * Success body for reading a patient; it wraps the full Patient model and a message through
 * SuccessResponse.
 */
using API.Responses;

namespace SeldeZo.Contracts.V2.Models.PatientAdministration
{
    public class GetPatientResponse : SuccessResponse<Patient>
    {
        public GetPatientResponse(Patient model, string message)
            : base(model, message)
        {
        }
    }
}
