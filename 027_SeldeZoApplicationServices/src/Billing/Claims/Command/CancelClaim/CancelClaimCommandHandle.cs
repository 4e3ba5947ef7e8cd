/*
 * Cancels a teleconsultation claim for the app user that owns it. The claim must exist and belong
 * to the requesting app user, and an already cancelled claim succeeds without change. When a
 * payment is linked, a paid payment blocks cancelling. A teleconsultation tied to that payment
 * also blocks it unless it is itself cancelled. Otherwise the claims service performs the
 * cancellation and the unit of work commits it. Log entries carry the claim id and, when known,
 * the teleconsultation id.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using API.Services.Responses;
using API.UnitOfWork;
using Logging.Common;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using Microsoft.Extensions.Logging;

namespace SeldeZo.Application.Services.Billing.Claims.Command.CancelClaim
{
    public class CancelClaimCommandHandle : IRequestHandler<CancelClaimCommand, ServiceResponseWithVoidOrError<CancelClaimCommandErrorCode>>
    {
        private readonly ITeleconsultationClaimsService teleconsultationClaimsService;
        private readonly ITeleconsultationClaimsRepository teleconsultationClaimsRepository;
        private readonly IUnitOfWork unitOfWork;
        private readonly ITeleconsultationPaymentRepository teleconsultationPaymentRepository;
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        private readonly ILogger<CancelClaimCommandHandle> logger;

        public CancelClaimCommandHandle(
            ITeleconsultationClaimsService teleconsultationClaimsService,
            ITeleconsultationClaimsRepository teleconsultationClaimsRepository,
            IUnitOfWork unitOfWork,
            ITeleconsultationPaymentRepository teleconsultationPaymentRepository,
            ITeleconsultationsRepository teleconsultationsRepository,
            ILogger<CancelClaimCommandHandle> logger
        )
        {
            this.teleconsultationClaimsService = teleconsultationClaimsService;
            this.teleconsultationClaimsRepository = teleconsultationClaimsRepository;
            this.unitOfWork = unitOfWork;
            this.teleconsultationPaymentRepository = teleconsultationPaymentRepository;
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.logger = logger;
        }

        public async Task<ServiceResponseWithVoidOrError<CancelClaimCommandErrorCode>> Handle(CancelClaimCommand request, CancellationToken cancellationToken)
        {
            var teleconsultationClaim = await teleconsultationClaimsRepository.GetByIdAsync(request.ClaimId);
            if (teleconsultationClaim is null)
            {
                logger.LogWarning("Couldn't cancel claim because claim {ClaimId} doesn't exist", request.ClaimId);
                // Only this error puts the requested id in its detail; later failures return
                // invalid_claim without detail.
                return ServiceResponseWithVoidOrError<CancelClaimCommandErrorCode>.Error(new ServiceErrorDetail<CancelClaimCommandErrorCode>(CancelClaimCommandErrorCode.invalid_claim, request.ClaimId.ToString()));
            }

            // Every log entry below is written inside this scope, so each one carries the claim
            // id.
            using (logger.BeginTraceScope(M1TraceConstants.ClaimId, teleconsultationClaim.Id))
            {
                // A claim owned by another app user gets invalid_claim, the same code as a missing
                // claim.
                if (teleconsultationClaim.AppUserId != request.AppUserId)
                {
                    logger.LogWarning("Couldn't cancel claim because app user {AppUserId} doesn't match the claim app user {TeleconsultationClaimAppUserId}", request.AppUserId, teleconsultationClaim.AppUserId);
                    return ServiceResponseWithVoidOrError<CancelClaimCommandErrorCode>.Error(new ServiceErrorDetail<CancelClaimCommandErrorCode>(CancelClaimCommandErrorCode.invalid_claim));
                }

                // Repeat cancellations return success without calling the service or committing.
                if (teleconsultationClaim.IsCancelled)
                {
                    logger.LogInformation("Claim {ClaimId} was already cancelled", teleconsultationClaim.Id);
                    return ServiceResponseWithVoidOrError<CancelClaimCommandErrorCode>.Success();
                }

                // Finds the payment for this claim. A claim without a payment skips every payment
                // and teleconsultation check.
                var teleconsultationPayment = await teleconsultationPaymentRepository.GetByTeleconsultationClaimIdAsync(teleconsultationClaim.Id);
                // Stays null when no payment is linked or no teleconsultation belongs to the
                // payment, and the final trace scope then receives a null id.
                Domain.Scheduling.Teleconsultation.Models.Teleconsultation? teleconsultation = null;
                if (teleconsultationPayment is not null)
                {
                    // A paid payment is final: no teleconsultation state lets the claim be
                    // cancelled.
                    if (teleconsultationPayment.PaymentState == Domain.Scheduling.Teleconsultation.Models.Enums.TeleconsultationPaymentState.PAID)
                    {
                        logger.LogWarning("Couldn't cancel claim because teleconsultation payment {TeleconsultationPaymentId} state is {TeleconsultationPaymentState}", teleconsultationPayment.Id, teleconsultationPayment.PaymentState);
                        return ServiceResponseWithVoidOrError<CancelClaimCommandErrorCode>.Error(new ServiceErrorDetail<CancelClaimCommandErrorCode>(CancelClaimCommandErrorCode.invalid_claim));
                    }

                    teleconsultation = await teleconsultationsRepository.GetByPaymentIdAsync(teleconsultationPayment.Id);
                    // This branch and the else branch apply the same test. For any non-paid
                    // payment state, the claim is refused only when a linked teleconsultation
                    // exists and is not yet cancelled. For example, a CANCEL payment with a
                    // CANCELLED teleconsultation, or with none, goes on to cancellation.
                    if (teleconsultationPayment.PaymentState == Domain.Scheduling.Teleconsultation.Models.Enums.TeleconsultationPaymentState.CANCEL)
                    {
                        if (teleconsultation is not null && teleconsultation.State != Domain.Scheduling.Teleconsultation.Models.Enums.TeleconsultationState.CANCELLED)
                        {
                            // This inner scope adds the teleconsultation id to just this warning.
                            using (logger.BeginTraceScope(M1TraceConstants.TeleconsultationId, teleconsultation.Id))
                            {
                                logger.LogWarning("Couldn't cancel claim because teleconsultation {TeleconsultationId} state is {TeleconsultationState}", teleconsultation.Id, teleconsultation.State);
                            }

                            return ServiceResponseWithVoidOrError<CancelClaimCommandErrorCode>.Error(new ServiceErrorDetail<CancelClaimCommandErrorCode>(CancelClaimCommandErrorCode.invalid_claim));
                        }
                    }
                    else if (teleconsultation is not null && teleconsultation.State != Domain.Scheduling.Teleconsultation.Models.Enums.TeleconsultationState.CANCELLED)
                    {
                        using (logger.BeginTraceScope(M1TraceConstants.TeleconsultationId, teleconsultation.Id))
                        {
                            logger.LogWarning("Couldn't cancel claim because teleconsultation {TeleconsultationId} state is {TeleconsultationState}", teleconsultation.Id, teleconsultation.State);
                        }

                        return ServiceResponseWithVoidOrError<CancelClaimCommandErrorCode>.Error(new ServiceErrorDetail<CancelClaimCommandErrorCode>(CancelClaimCommandErrorCode.invalid_claim));
                    }
                }

                // Opened even when no teleconsultation was found. The service call and its logs
                // then run under a scope given teleconsultation?.Id, which is null in that case.
                using (logger.BeginTraceScope(M1TraceConstants.TeleconsultationId, teleconsultation?.Id, true))
                {
                    // The service reports failure by returning false. This handler then commits
                    // nothing and returns error_cancelling_claim.
                    if (!await teleconsultationClaimsService.CancelClaim(teleconsultationClaim, request.InsertUser))
                    {
                        logger.LogWarning("Couldn't cancel claim {ClaimId}", teleconsultationClaim.Id);
                        return ServiceResponseWithVoidOrError<CancelClaimCommandErrorCode>.Error(new ServiceErrorDetail<CancelClaimCommandErrorCode>(CancelClaimCommandErrorCode.error_cancelling_claim));
                    }

                    // The commit comes only after the service succeeds, so the claim's changes are
                    // saved before the success is logged.
                    await unitOfWork.CommitAsync();
                    logger.LogInformation("Cancelled claim {ClaimId}", teleconsultationClaim.Id);
                    return ServiceResponseWithVoidOrError<CancelClaimCommandErrorCode>.Success();
                }
            }
        }
    }
}
