using API.Services.Responses;
using API.UnitOfWork;
using MediatR;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Billing.Claims.Command.CreatePayment
{
	/// <summary>
	/// Pays a claim of the app user that is not cancelled and has no payment yet. The payment is
	/// saved before it is sent; a payment that cannot be sent is deleted again.
	/// </summary>
	public class CreatePaymentCommandHandler : IRequestHandler<CreatePaymentCommand, ServiceResponseWithSuccessOrError<TeleconsultationPayment, CreatePaymentCommandErrorCode>>
	{
		private readonly ITeleconsultationClaimsRepository teleconsultationClaimsRepository;
		private readonly ITeleconsultationPaymentRepository teleconsultationPaymentRepository;
		private readonly ITeleconsultationPaymentsService teleconsultationPaymentsService;
		private readonly IPatientsRepository patientsRepository;
		private readonly IUnitOfWork unitOfWork;

		public CreatePaymentCommandHandler(ITeleconsultationClaimsRepository teleconsultationClaimsRepository, ITeleconsultationPaymentRepository teleconsultationPaymentRepository,
			ITeleconsultationPaymentsService teleconsultationPaymentsService, IPatientsRepository patientsRepository, IUnitOfWork unitOfWork)
		{
			this.teleconsultationClaimsRepository = teleconsultationClaimsRepository;
			this.teleconsultationPaymentRepository = teleconsultationPaymentRepository;
			this.teleconsultationPaymentsService = teleconsultationPaymentsService;
			this.patientsRepository = patientsRepository;
			this.unitOfWork = unitOfWork;
		}

		public async Task<ServiceResponseWithSuccessOrError<TeleconsultationPayment, CreatePaymentCommandErrorCode>> Handle(CreatePaymentCommand request, CancellationToken cancellationToken)
		{
			var teleconsultationClaim = await teleconsultationClaimsRepository.GetByIdAsync(request.TeleconsultationClaimId);

			// A claim of another app user gets the same invalid_claim as a missing one, so callers
			// cannot tell which applied.
			if (teleconsultationClaim is null || teleconsultationClaim.AppUserId != request.AppUserId)
			{
				return ServiceResponseWithSuccessOrError<TeleconsultationPayment, CreatePaymentCommandErrorCode>.Error(
					new ServiceErrorDetail<CreatePaymentCommandErrorCode>(CreatePaymentCommandErrorCode.invalid_claim, request.TeleconsultationClaimId.ToString()));
			}

			// A claim takes at most one payment, and a cancelled claim takes none.
			if (teleconsultationClaim.IsCancelled ||
				await teleconsultationPaymentRepository.GetByTeleconsultationClaimIdAsync(teleconsultationClaim.Id) is not null)
			{
				return ServiceResponseWithSuccessOrError<TeleconsultationPayment, CreatePaymentCommandErrorCode>.Error(
					new ServiceErrorDetail<CreatePaymentCommandErrorCode>(CreatePaymentCommandErrorCode.invalid_claim_state, request.TeleconsultationClaimId.ToString()));
			}

			var patient = await patientsRepository.GetByIdAsync(teleconsultationClaim.PatientId);

			var teleconsultationPayment = await teleconsultationPaymentsService.CreatePayment(teleconsultationClaim, patient);

			// The payment is saved before it is sent, so it exists in storage while the send runs.
			await unitOfWork.CommitAsync();

			var sendResult = await teleconsultationPaymentsService.SendPayment(teleconsultationPayment, patient);

			if (!sendResult)
			{
				// The delete is only staged here; the commit below applies it, so a failed send
				// leaves no live payment on the claim.
				teleconsultationPayment.Delete();
			}

			// This commit runs on both paths. On success it saves whatever the send changed.
			await unitOfWork.CommitAsync();

			// The send error carries no value, unlike the claim errors above.
			return sendResult
				? ServiceResponseWithSuccessOrError<TeleconsultationPayment, CreatePaymentCommandErrorCode>.Success(teleconsultationPayment)
				: ServiceResponseWithSuccessOrError<TeleconsultationPayment, CreatePaymentCommandErrorCode>.Error(
					new ServiceErrorDetail<CreatePaymentCommandErrorCode>(CreatePaymentCommandErrorCode.error_sending_pre_authorization_payment));
		}
	}
}
