/*
 * Wraps a newly created TeleconsultationTriage and a message in the shared success response,
 * passing both straight to the base.
 */
using API.Responses;

namespace SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation
{
    public class CreateTeleconsultationTriageResponse : SuccessResponse<TeleconsultationTriage>
    {
        public CreateTeleconsultationTriageResponse(TeleconsultationTriage model, string message)
            : base(model, message)
        {
        }
    }
}
