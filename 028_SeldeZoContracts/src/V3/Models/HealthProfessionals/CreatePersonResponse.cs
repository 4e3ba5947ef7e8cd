/*
 * Success reply for person creation, carrying the new person's ids as a
 * HealthProfessionalIdentifier together with a message.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.HealthProfessionals
{
    public class CreatePersonResponse : SuccessResponse<HealthProfessionalIdentifier>
    {
        public CreatePersonResponse(HealthProfessionalIdentifier model, string message) : base(model, message) { }
    }
}
