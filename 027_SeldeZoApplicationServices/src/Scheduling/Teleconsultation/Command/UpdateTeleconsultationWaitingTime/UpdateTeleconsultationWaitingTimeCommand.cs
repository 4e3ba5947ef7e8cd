/*
 * Immutable MediatR request that carries a teleconsultation id and a cancel flag, and is answered
 * with a ServiceResponse by the handler registered for it.
 */
using MediatR;
using API.Services.Responses;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.UpdateTeleconsultationWaitingTime
{
    public class UpdateTeleconsultationWaitingTimeCommand : IRequest<ServiceResponse>
    {
        public int TeleconsultationId { get; }
        public bool IsCancel { get; }

        public UpdateTeleconsultationWaitingTimeCommand(int teleconsultationId, bool isCancel)
        {
            TeleconsultationId = teleconsultationId;
            IsCancel = isCancel;
        }
    }
}
