/*
 * Creates a payment for an app user's teleconsultation claim, sends it, and marks the payment
 * deleted when sending fails. The request passes through guards in order: the caller matches
 * AppUserId, the app user has a patient link, and the claim exists, belongs to that user, is not
 * cancelled and has no payment yet. The patient is then loaded, the payments service builds the
 * payment, and the unit of work commits. SendPayment runs next; a failed send deletes the payment,
 * and a second commit persists that.
 */
using API.Services.Responses;
using API.UnitOfWork;
using MediatR;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Billing.Claims.Command.Obsolete.CreateTeleconsultationPayment
{
	public class CreateTeleconsultationPaymentCommandHandler : IRequestHandler<CreateTeleconsultationPaymentCommand, ServiceResponse<TeleconsultationPayment>>
	{
		private readonly IAppUserPatientsObsoleteRepository appUserPatientsRepository;
		private readonly ITeleconsultationClaimsRepository teleconsultationClaimsRepository;
		private readonly ITeleconsultationPaymentRepository teleconsultationPaymentRepository;
		private readonly ITeleconsultationPaymentsService teleconsultationPaymentsService;
		private readonly IPatientsRepository patientsRepository;
		private readonly IUnitOfWork unitOfWork;

		public CreateTeleconsultationPaymentCommandHandler(IAppUserPatientsObsoleteRepository appUserPatientsRepository, ITeleconsultationClaimsRepository teleconsultationClaimsRepository, ITeleconsultationPaymentRepository teleconsultationPaymentRepository, ITeleconsultationPaymentsService teleconsultationPaymentsService, IPatientsRepository patientsRepository, IUnitOfWork unitOfWork)
		{
			this.appUserPatientsRepository = appUserPatientsRepository;
			this.teleconsultationClaimsRepository = teleconsultationClaimsRepository;
			this.teleconsultationPaymentRepository = teleconsultationPaymentRepository;
			this.teleconsultationPaymentsService = teleconsultationPaymentsService;
			this.patientsRepository = patientsRepository;
			this.unitOfWork = unitOfWork;
		}

		public async Task<ServiceResponse<TeleconsultationPayment>> Handle(CreateTeleconsultationPaymentCommand request, CancellationToken cancellationToken)
		{
			// A null AuthenticatedAppUserId skips this check. For example, authenticated user 5
			// requesting a payment for AppUserId 6 is rejected.
			if (request.AuthenticatedAppUserId != null && (request.AuthenticatedAppUserId != request.AppUserId))
			{
				return ServiceResponse<TeleconsultationPayment>.Error("Unauthorized access", new ServiceErrorDetail("unauthorized_access"));
			}

			var appUserPatient = await this.appUserPatientsRepository.GetByAppUserIdAsync(request.AppUserId);

			if (appUserPatient is null)
			{
				return ServiceResponse<TeleconsultationPayment>.Error($"App user {request.AppUserId} not found.", new ServiceErrorDetail("app_user_not_found"));
			}

			var teleconsultationClaim = await this.teleconsultationClaimsRepository.GetByIdAsync(request.TeleconsultationClaimId);

			if (teleconsultationClaim is null)
			{
				return ServiceResponse<TeleconsultationPayment>.Error($"Teleconsultation claim {request.TeleconsultationClaimId} not found.", new ServiceErrorDetail("claim_not_found"));
			}

			if (teleconsultationClaim.AppUserId != request.AppUserId)
			{
				return ServiceResponse<TeleconsultationPayment>.Error($"Teleconsultation claim {request.TeleconsultationClaimId} do not belong to app user {request.AppUserId}.", new ServiceErrorDetail("incorrect_app_user"));
			}

			if (teleconsultationClaim.IsCancelled)
			{
				return ServiceResponse<TeleconsultationPayment>.Error($"Teleconsultation claim {request.TeleconsultationClaimId} is cancelled.", new ServiceErrorDetail("claim_cancelled"));
			}

			// Any existing payment on the claim, whatever its state, blocks creating another one
			// through this path.
			var existsOtherPayment = await this.teleconsultationPaymentRepository.GetByTeleconsultationClaimIdAsync(teleconsultationClaim.Id);

			if (existsOtherPayment is not null)
			{
				return ServiceResponse<TeleconsultationPayment>.Error($"Teleconsultation claim {request.TeleconsultationClaimId} associated with another payment.", new ServiceErrorDetail("invalid_claim"));
			}

			// The patient id comes from the app user's patient link found earlier, and the same
			// patient is passed to both CreatePayment and SendPayment.
			var patient = await this.patientsRepository.GetByIdAsync(appUserPatient.PatientId);

			var teleconsultationPayment = await this.teleconsultationPaymentsService.CreatePayment(teleconsultationClaim, patient);

			// This first commit stores the new payment before SendPayment runs, so the payment is
			// already persisted while it is being sent.
			await unitOfWork.CommitAsync();

			var sendResult = await this.teleconsultationPaymentsService.SendPayment(teleconsultationPayment, patient);

			if (!sendResult)
			{
				// On a failed send the payment is marked deleted instead of being left as created.
				// The following commit writes that change.
				teleconsultationPayment.Delete();
			}

			await unitOfWork.CommitAsync();

			// The response depends only on sendResult. A failed send returns
			// send_pre_authorization_payment, and by then the deletion has already been committed.
			if (sendResult)
			{
				return ServiceResponse<TeleconsultationPayment>.Success(teleconsultationPayment);
			}
			else
			{
				return ServiceResponse<TeleconsultationPayment>.Error(new ServiceErrorDetail("send_pre_authorization_payment"));
			}
		}
	}
}
