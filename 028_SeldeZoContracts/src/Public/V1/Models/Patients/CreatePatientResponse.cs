using API.Responses;

namespace SeldeZo.Contracts.Public.V1.Models.Patients
{
    /// <summary>
    /// Encapsulates a response for a successful patient creation
    /// </summary>
    public class CreatePatientResponse : SuccessResponse<CreatePatientIdentifier>
    {
        /// <summary>
        /// Wraps the new patient's identifier together with a message in the shared success
        /// envelope.
        /// </summary>
        public CreatePatientResponse(CreatePatientIdentifier model, string message)
            : base(model, message)
        {
        }
    }
}
