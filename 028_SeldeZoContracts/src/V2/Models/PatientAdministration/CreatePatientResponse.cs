/*
 * Success body for patient creation; it hands the new patient's PatientIdentifier and a message
 * straight to SuccessResponse.
 */
using API.Responses;

namespace SeldeZo.Contracts.V2.Models.PatientAdministration
{
    public class CreatePatientResponse : SuccessResponse<PatientIdentifier>
    {
        public CreatePatientResponse(PatientIdentifier model, string message)
           : base(model, message)
        {
        }
    }
}
