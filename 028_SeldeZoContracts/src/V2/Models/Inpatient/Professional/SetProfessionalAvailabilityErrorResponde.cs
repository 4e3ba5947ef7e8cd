using API.Responses;

namespace SeldeZo.Contracts.V2.Models.Inpatient.Professional
{
    /// <summary>
    /// Error envelope for setting a professional's availability.
    /// </summary>
    public class SetProfessionalAvailabilityErrorResponde : ErrorResponse<SetProfessionalAvailabilityErrorCode>
    {
        public SetProfessionalAvailabilityErrorResponde(string message, params ErrorDetail<SetProfessionalAvailabilityErrorCode>[] details)
            : base(message, details) { }
    }
}
