/*
 * Ends the call of an existing teleconsultation as a MediatR command. The handler loads the
 * teleconsultation, records the end of the call through the obsolete events service and sends a
 * patient-answered-call notification with an empty second argument. It then commits the unit of
 * work, and only after that sends the state-updated notification. If the teleconsultation is not
 * found, it returns an error response and records or sends nothing.
 */
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using API.UnitOfWork;
using MediatR;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Obsolete;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using SeldeZo.Domain.Shared.Infrastructure;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.EndCall
{
    /// <summary>
    /// Immutable request: both values are set once in the constructor and exposed through
    /// getter-only properties.
    /// </summary>
    public class EndCallCommand : IRequest<ServiceResponse>
    {
        public EndCallCommand(int teleconsultationId, long insertUser)
        {
            this.TeleconsultationId = teleconsultationId;
            this.InsertUser = insertUser;
        }

        public int TeleconsultationId { get; }
        public long InsertUser { get; }
    }
    
    // ReSharper disable once UnusedType.Global
    public class EndCallCommandHandler : IRequestHandler<EndCallCommand, ServiceResponse>
    {
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        private readonly IUnitOfWork unitOfWork;
        private readonly ITeleconsultationEventsObsoleteService teleconsultationEventsService;
        private readonly IEventNotifierService eventNotifierService;

        public EndCallCommandHandler(ITeleconsultationsRepository teleconsultationsRepository, IUnitOfWork unitOfWork, ITeleconsultationEventsObsoleteService teleconsultationEventsService, IEventNotifierService eventNotifierService)
        {
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.unitOfWork = unitOfWork;
            this.teleconsultationEventsService = teleconsultationEventsService;
            this.eventNotifierService = eventNotifierService;
        }

        /// <summary>
        /// The order matters. The event and the first notification are issued before the commit,
        /// but the state-updated notification follows it. If CommitAsync throws, that last
        /// notification is never sent and no success response is returned.
        /// </summary>
        public async Task<ServiceResponse> Handle(EndCallCommand request, CancellationToken cancellationToken)
        {
            // The loaded entity is used only as an existence check. The later calls work from the
            // request id, not from the entity.
            var teleconsultation = await this.teleconsultationsRepository.GetByIdAsync(request.TeleconsultationId);
            if (teleconsultation == null)
            {
                // The error message embeds the requested id, for example "Teleconsultation 42 not
                // found".
                return ServiceResponse.Error($"Teleconsultation {request.TeleconsultationId} not found");
            }
            
            await this.teleconsultationEventsService.EndCallAsync(request.TeleconsultationId);
            await this.eventNotifierService.NotifyPatientAnsweredCallAsync(request.TeleconsultationId, string.Empty);

            await this.unitOfWork.CommitAsync();

            await this.eventNotifierService.NotifyTeleconsultationStateUpdatedAsync(request.TeleconsultationId);
            
            return ServiceResponse.Success();
        }
    }
}
