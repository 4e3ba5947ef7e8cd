/*
 * Stores a rating for a teleconsultation. The handler loads the teleconsultation and returns a
 * not-found error if it is missing. When the caller is an authenticated app user, it also rejects
 * the request unless that user owns the teleconsultation. Otherwise it adds a
 * TeleconsultationEvaluation built from the id and the rating value and commits it. No events or
 * notifications are produced.
 */
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using API.UnitOfWork;
using MediatR;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.EvaluateTeleconsultation
{
    public class EvaluateTeleconsultationCommand : IRequest<ServiceResponse>
    {
        public EvaluateTeleconsultationCommand(int teleconsultationId, short evaluation, int? authenticatedAppUserId)
        {
            this.TeleconsultationId = teleconsultationId;
            this.Evaluation = evaluation;
            this.AuthenticatedAppUserId = authenticatedAppUserId;
        }

        public int TeleconsultationId { get; }
        public short Evaluation { get; }
        /// <summary>
        /// Null means no ownership check is made. A value must match the teleconsultation's
        /// AppUserId for the evaluation to be stored.
        /// </summary>
        public int? AuthenticatedAppUserId { get; }
    }
    
    // ReSharper disable once UnusedType.Global
    public class EvaluateTeleconsultationCommandHandler : IRequestHandler<EvaluateTeleconsultationCommand, ServiceResponse>
    {
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        private readonly ITeleconsultationsEvaluationsRepository teleconsultationsEvaluationsRepository;
        private readonly IUnitOfWork unitOfWork;

        public EvaluateTeleconsultationCommandHandler(ITeleconsultationsRepository teleconsultationsRepository, 
                                                      ITeleconsultationsEvaluationsRepository teleconsultationsEvaluationsRepository,
                                                      IUnitOfWork unitOfWork)
        {
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.teleconsultationsEvaluationsRepository = teleconsultationsEvaluationsRepository;
            this.unitOfWork = unitOfWork;
        }

        public async Task<ServiceResponse> Handle(EvaluateTeleconsultationCommand request, CancellationToken cancellationToken)
        {
            var teleconsultation = await this.teleconsultationsRepository.GetByIdAsync(request.TeleconsultationId);
            if (teleconsultation == null)
            {
                // The detail carries a code and the id as a string. For example, id 42 yields
                // ("teleconsultation_not_found", "42").
                return ServiceResponse.Error($"Teleconsultation {request.TeleconsultationId} not found", new ServiceErrorDetail("teleconsultation_not_found", request.TeleconsultationId.ToString())
                );
            }
            
            // Ownership check traced: with AuthenticatedAppUserId 7 and a teleconsultation whose
            // AppUserId is 9, the handler returns "Unauthorized access" with detail
            // ("unauthorized_app_user", "7"). With 7 and 7, or with null, it continues.
            if (request.AuthenticatedAppUserId.HasValue &&
                teleconsultation.AppUserId != request.AuthenticatedAppUserId.Value)
            {
                return ServiceResponse.Error("Unauthorized access", new ServiceErrorDetail("unauthorized_app_user", request.AuthenticatedAppUserId.ToString()));
            }

            // The evaluation value goes to the constructor unchanged. The handler does not look
            // for an earlier evaluation of the same teleconsultation before adding this one.
            this.teleconsultationsEvaluationsRepository.Add(new TeleconsultationEvaluation(request.TeleconsultationId, request.Evaluation));

            // Add only registers the new row, and nothing is persisted until this commit.
            await this.unitOfWork.CommitAsync();

            return ServiceResponse.Success();
        }
    }
}
