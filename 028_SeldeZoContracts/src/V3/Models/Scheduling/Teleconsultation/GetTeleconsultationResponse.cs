/*
 * Success reply wrapping a single Teleconsultation model and a message, both forwarded unchanged
 * to the base.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    public class GetTeleconsultationResponse : SuccessResponse<Teleconsultation>
    {
        public GetTeleconsultationResponse(Teleconsultation model, string message) : base(model, message) { }
    }
}
