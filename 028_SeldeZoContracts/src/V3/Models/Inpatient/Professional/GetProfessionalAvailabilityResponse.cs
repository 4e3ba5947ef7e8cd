using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Inpatient.Professional
{
    /// <summary>
    /// Success envelope carrying a professional's availability.
    /// </summary>
    public class GetProfessionalAvailabilityResponse : SuccessResponse<GetProfessionalAvailability>
    {
        public GetProfessionalAvailabilityResponse(GetProfessionalAvailability model, string message)
            : base(model, message) { }
    }
}
