/*
 * A MediatR request naming one teleconsultation triage by its integer id, set once in the
 * constructor; handling it yields a ServiceResponse.
 */
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.CancelTeleconsultationTriage
{
    public class CancelTeleconsultationTriageCommand : IRequest<ServiceResponse>
    {
        public int TeleconsultationTriageId { get; }

        public CancelTeleconsultationTriageCommand(int teleconsultationTriageId)
        {
            TeleconsultationTriageId = teleconsultationTriageId;
        }
    }
}
