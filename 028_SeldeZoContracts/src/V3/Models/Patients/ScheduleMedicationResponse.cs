/*
 * Success response for one PatientMedication; the model and the message pass unchanged to
 * SuccessResponse.
 */
using API.Responses;
using SeldeZo.Contracts.V3.Models.Shared;

namespace SeldeZo.Contracts.V3.Models.Patients
{
    public class ScheduleMedicationResponse : SuccessResponse<PatientMedication>
    {
        public ScheduleMedicationResponse(PatientMedication model, string message) : base(model, message)
        {
        }
    }
}
