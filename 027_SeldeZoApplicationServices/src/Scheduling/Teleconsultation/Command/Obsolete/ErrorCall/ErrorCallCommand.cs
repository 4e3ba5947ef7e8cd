/*
 * Marks a teleconsultation's call as failed. The handler loads the teleconsultation and records
 * the error-call event through the obsolete events service. It commits, sends the state-updated
 * notification, and then commits again before returning success. A missing teleconsultation yields
 * a generic "Invalid data" error with the detail code invalid_teleconsultation and no id.
 */
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using API.UnitOfWork;
using MediatR;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Obsolete;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using SeldeZo.Domain.Shared.Infrastructure;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.ErrorCall
{
    /// <summary>
    /// Immutable request that carries only the id of the teleconsultation whose call failed.
    /// </summary>
    public class ErrorCallCommand : IRequest<ServiceResponse>
    {
        public ErrorCallCommand(int teleconsultationId)
        {
            this.TeleconsultationId = teleconsultationId;
        }

        public int TeleconsultationId { get; }
    }
    
    // ReSharper disable once UnusedType.Global
    public class ErrorCallCommandHandler : IRequestHandler<ErrorCallCommand, ServiceResponse>
    {
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        private readonly IUnitOfWork unitOfWork;
        private readonly ITeleconsultationEventsObsoleteService teleconsultationEventsService;
        private readonly IEventNotifierService eventNotifierService;

        public ErrorCallCommandHandler(ITeleconsultationsRepository teleconsultationsRepository, IUnitOfWork unitOfWork, ITeleconsultationEventsObsoleteService teleconsultationEventsService, IEventNotifierService eventNotifierService)
        {
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.unitOfWork = unitOfWork;
            this.teleconsultationEventsService = teleconsultationEventsService;
            this.eventNotifierService = eventNotifierService;
        }

        public async Task<ServiceResponse> Handle(ErrorCallCommand request, CancellationToken cancellationToken)
        {
            var teleconsultation = await this.teleconsultationsRepository.GetByIdAsync(request.TeleconsultationId);
            if (teleconsultation is null)
            {
                // Unlike its neighbours, this not-found response does not include the requested id
                // in either the message or the detail.
                return ServiceResponse.Error("Invalid data", new ServiceErrorDetail("invalid_teleconsultation"));
            }
            
            // Works from the Id of the loaded entity rather than the raw request value.
            await this.teleconsultationEventsService.ErrorCallAsync(teleconsultation.Id);

            // The first commit saves the error-call event before anyone is notified of the new
            // state.
            await this.unitOfWork.CommitAsync();

            await this.eventNotifierService.NotifyTeleconsultationStateUpdatedAsync(teleconsultation.Id);
            
            // The second commit runs after the notification, so any change tracked by the shared
            // unit of work during that call is saved as well before the handler returns.
            await this.unitOfWork.CommitAsync();
            
            return ServiceResponse.Success();
        }
    }
}
