/*
 * Cancels a teleconsultation claim after checking, in order, that the claim exists, that the
 * caller owns it when an authenticated user is given, and that any linked payment and
 * teleconsultation allow cancellation. Data moves from the claims repository to the payment
 * repository, looked up by claim id, and then to the teleconsultations repository, looked up by
 * payment id. Only when every check passes does the claims service cancel the claim, after which
 * the unit of work commits.
 */
using API.Services.Responses;
using API.UnitOfWork;
using MediatR;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Billing.Claims.Command.Obsolete.CancelTeleconsultationClaim
{
	public class CancelTeleconsultationClaimCommandHandle : IRequestHandler<CancelTeleconsultationClaimCommand, ServiceResponse>
	{
		private readonly ITeleconsultationClaimsService teleconsultationClaimsService;
		private readonly ITeleconsultationClaimsRepository teleconsultationClaimsRepository;
		private readonly IUnitOfWork unitOfWork;
		private readonly ITeleconsultationPaymentRepository teleconsultationPaymentRepository;
		private readonly ITeleconsultationsRepository teleconsultationsRepository;

		public CancelTeleconsultationClaimCommandHandle(ITeleconsultationClaimsService teleconsultationClaimsService, ITeleconsultationClaimsRepository teleconsultationClaimsRepository, IUnitOfWork unitOfWork, ITeleconsultationPaymentRepository teleconsultationPaymentRepository, ITeleconsultationsRepository teleconsultationsRepository)
		{
			this.teleconsultationClaimsService = teleconsultationClaimsService;
			this.teleconsultationClaimsRepository = teleconsultationClaimsRepository;
			this.unitOfWork = unitOfWork;
			this.teleconsultationPaymentRepository = teleconsultationPaymentRepository;
			this.teleconsultationsRepository = teleconsultationsRepository;
		}

		public async Task<ServiceResponse> Handle(CancelTeleconsultationClaimCommand request, CancellationToken cancellationToken)
		{
			var teleconsultationClaim = await this.teleconsultationClaimsRepository.GetByIdAsync(request.TeleconsultationClaimId);

			if (teleconsultationClaim is null)
			{
				return ServiceResponse.Error("Invalid data", new ServiceErrorDetail("invalid_claim"));
			}

			// A null AuthenticatedAppUserId bypasses this check. For example, caller 7 asking to
			// cancel a claim owned by user 9 is rejected with unauthorized_app_user carrying "7".
			if (request.AuthenticatedAppUserId != null && teleconsultationClaim.AppUserId != request.AuthenticatedAppUserId)
			{
				return ServiceResponse.Error("Unauthorized access", new ServiceErrorDetail("unauthorized_app_user", request.AuthenticatedAppUserId.ToString()));
			}

			// An already cancelled claim returns success without touching storage, so repeating
			// the request gives the same answer.
			if (teleconsultationClaim.IsCancelled)
			{
				return ServiceResponse.Success();
			}

			var teleconsultationPayment = await this.teleconsultationPaymentRepository.GetByTeleconsultationClaimIdAsync(teleconsultationClaim.Id);
			if (teleconsultationPayment is not null)
			{
				// A payment that is preauthorized or paid blocks cancellation. Payments in any
				// other state fall through to the teleconsultation check.
				if (teleconsultationPayment.PaymentState == Domain.Scheduling.Teleconsultation.Models.Enums.TeleconsultationPaymentState.PREAUTHORIZED || teleconsultationPayment.PaymentState == Domain.Scheduling.Teleconsultation.Models.Enums.TeleconsultationPaymentState.PAID)
				{
					return ServiceResponse.Error("Invalid data", new ServiceErrorDetail("invalid_payment_state"));
				}

				var teleconsultationWithPayment = await this.teleconsultationsRepository.GetByPaymentIdAsync(teleconsultationPayment.Id);

				// If a teleconsultation is linked to this payment, it must already be CANCELLED.
				// When no teleconsultation is linked, cancellation may proceed.
				if (teleconsultationWithPayment is not null && teleconsultationWithPayment.State != Domain.Scheduling.Teleconsultation.Models.Enums.TeleconsultationState.CANCELLED)
				{
					return ServiceResponse.Error("Invalid data", new ServiceErrorDetail("invalid_teleconsultation_state"));
				}
			}

			var result = await this.teleconsultationClaimsService.CancelClaim(teleconsultationClaim, request.InsertUser);
			// The commit persists whatever CancelClaim changed. The boolean result only decides
			// which response is returned.
			await unitOfWork.CommitAsync();

			return result ? ServiceResponse.Success() : ServiceResponse.Error(new ServiceErrorDetail("error_cancelling_claim"));
		}
	}
}
