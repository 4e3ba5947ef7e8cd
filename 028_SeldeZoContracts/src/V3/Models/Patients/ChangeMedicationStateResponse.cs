/*
 * Success response wrapping a single PatientMedication and a message, both passed unchanged to the
 * SuccessResponse base constructor.
 */
using API.Responses;
using SeldeZo.Contracts.V3.Models.Shared;

namespace SeldeZo.Contracts.V3.Models.Patients
{
    public class ChangeMedicationStateResponse : SuccessResponse<PatientMedication>
    {
        public ChangeMedicationStateResponse(PatientMedication model, string message) : base(model, message)
        {
        }
    }
}
