/*
 * Success response that carries a PatientIdentifier as its model, with the constructor passing
 * model and message straight to the base.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Patients
{
    public class CreatePatientResponse : SuccessResponse<PatientIdentifier>
    {
        public CreatePatientResponse(PatientIdentifier model, string message) : base(model, message)
        {
        }
    }
}
