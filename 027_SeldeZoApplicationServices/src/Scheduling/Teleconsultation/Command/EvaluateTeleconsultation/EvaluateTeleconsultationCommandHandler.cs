/*
 * Stores a caller's evaluation of a teleconsultation after two checks: the teleconsultation must
 * exist, and its AppUserId must equal the requester's. Either failure returns the same
 * invalid_teleconsultation error with the requested id as text, so a caller cannot tell a missing
 * teleconsultation from someone else's. On success, a TeleconsultationEvaluation holding the id
 * and the submitted evaluation is added and committed.
 */
using API.Services.Responses;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using Logging.Common;
using MediatR;
using API.UnitOfWork;
using Microsoft.Extensions.Logging;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.EvaluateTeleconsultation
{
    public class EvaluateTeleconsultationCommandHandler : IRequestHandler<EvaluateTeleconsultationCommand, ServiceResponseWithVoidOrError<EvaluateTeleconsultationCommandErrorCode>>
    {
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        private readonly ITeleconsultationsEvaluationsRepository teleconsultationsEvaluationsRepository;
        private readonly IUnitOfWork unitOfWork;
        private readonly ILogger<EvaluateTeleconsultationCommandHandler> logger;
        public EvaluateTeleconsultationCommandHandler(ITeleconsultationsRepository teleconsultationsRepository, ITeleconsultationsEvaluationsRepository teleconsultationsEvaluationsRepository,IUnitOfWork unitOfWork, ILogger<EvaluateTeleconsultationCommandHandler> logger)
        {
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.teleconsultationsEvaluationsRepository = teleconsultationsEvaluationsRepository;
            this.unitOfWork = unitOfWork;
            this.logger = logger;
        }

        public async Task<ServiceResponseWithVoidOrError<EvaluateTeleconsultationCommandErrorCode>> Handle(EvaluateTeleconsultationCommand request, CancellationToken cancellationToken)
        {
            Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation = await teleconsultationsRepository.GetByIdAsync(request.TeleconsultationId);
            if (teleconsultation == null)
            {
                logger.LogWarning("Couldn't evalute teleconsultation because teleconsultation {TeleconsultationId} doesn't exist", request.TeleconsultationId);
                return ServiceResponseWithVoidOrError<EvaluateTeleconsultationCommandErrorCode>.Error(new ServiceErrorDetail<EvaluateTeleconsultationCommandErrorCode>(EvaluateTeleconsultationCommandErrorCode.invalid_teleconsultation, request.TeleconsultationId.ToString()));
            }



            // The trace scope opens only once the entity is loaded, so the ownership check and its
            // warning run inside it, while the not-found warning does not.
            using (logger.BeginTraceScope(M1TraceConstants.TeleconsultationId, teleconsultation.Id))
            {

            
                // For example, a request with AppUserId 7 against a teleconsultation owned by user
                // 9 logs both ids and returns the error before anything is added.
                if (teleconsultation.AppUserId != request.AppUserId)
                {
                    logger.LogWarning("Couldn't evalute teleconsultation because app user {AppUserId} doesn't match teleconsultation app user {TteleconsultationAppUserId}", request.AppUserId, teleconsultation.AppUserId);
                    return ServiceResponseWithVoidOrError<EvaluateTeleconsultationCommandErrorCode>.Error(new ServiceErrorDetail<EvaluateTeleconsultationCommandErrorCode>(EvaluateTeleconsultationCommandErrorCode.invalid_teleconsultation, request.TeleconsultationId.ToString()));
                }
                // The evaluation is built from the requested id and the submitted value; no
                // teleconsultation state is changed here.
                teleconsultationsEvaluationsRepository.Add(new TeleconsultationEvaluation(request.TeleconsultationId, request.Evaluation));

                // The success log follows the commit, so an exception from the commit skips it and
                // no success is reported.
                await unitOfWork.CommitAsync();
                logger.LogInformation("Evaluated teleconsultation {TeleconsultationId}", request.TeleconsultationId);
                return ServiceResponseWithVoidOrError<EvaluateTeleconsultationCommandErrorCode>.Success();
            }
        }
    }
}
