/*
 * Wraps a CreatePatientIdentifier and a message in SuccessResponse; callers must pass the message,
 * since it has no default.
 */
using API.Responses;

namespace SeldeZo.Contracts.DS.V1.Models.Patients
{
    public class CreatePatientResponse : SuccessResponse<CreatePatientIdentifier>
    {
        /// <inheritdoc />
        public CreatePatientResponse(CreatePatientIdentifier model, string message) : base(model, message)
        {
        }
    }
}
