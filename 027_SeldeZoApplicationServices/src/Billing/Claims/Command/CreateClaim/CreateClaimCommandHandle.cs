using API.Services.Responses;
using API.UnitOfWork;
using Logging.Common;
using MediatR;
using Microsoft.Extensions.Logging;
using SeldeZo.Application.Services.Billing.Claims.Common;
using SeldeZo.Application.Services.Billing.Claims.Common.Models.Enums;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Shared.Common;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Billing.Claims.Command.CreateClaim
{
	/// <summary>
	/// The payer is the financial entity given, else the one of the patient health plan given, else
	/// the self-pay entity. The claims service creates the claim; its error codes are turned into
	/// this command's codes by name, and the unit of work is committed only on success.
	/// </summary>
	public class CreateClaimCommandHandle : IRequestHandler<CreateClaimCommand, ServiceResponseWithSuccessOrError<TeleconsultationClaim, CreateClaimCommandErrorCode>>
	{
		private readonly IClaimsService claimsService;
		private readonly IIdentifiersService identifiersService;
		private readonly IHealthPlansService healthPlansService;
		private readonly IUnitOfWork unitOfWork;
		private readonly ILogger<CreateClaimCommandHandle> logger;

		public CreateClaimCommandHandle(
			IClaimsService claimsService,
			IIdentifiersService identifiersService,
			IHealthPlansService healthPlansService,
			IUnitOfWork unitOfWork,
			ILogger<CreateClaimCommandHandle> logger)
		{
			this.claimsService = claimsService;
			this.identifiersService = identifiersService;
			this.healthPlansService = healthPlansService;
			this.unitOfWork = unitOfWork;
			this.logger = logger;
		}

		public async Task<ServiceResponseWithSuccessOrError<TeleconsultationClaim, CreateClaimCommandErrorCode>> Handle(CreateClaimCommand request, CancellationToken cancellationToken)
		{
			// A FinancialEntityId given wins even when PatientHealthPlanId is also set, and the
			// health plan is then never looked up.
			int financialEntityId;
			if (request.FinancialEntityId.HasValue)
			{
				financialEntityId = request.FinancialEntityId.Value;
			}
			else if (request.PatientHealthPlanId.HasValue)
			{
				financialEntityId = await identifiersService.GetFinancialEntityIdByPatientHealthPlanIdByIdAsync(request.PatientHealthPlanId.Value);
				// Zero stands for an unknown patient health plan. The health plan id goes back as
				// the error's value.
				if (financialEntityId == 0)
				{
					logger.LogWarning("Couldn't create claim because patient health plan {PatientHealthPlanId} doesn't exist", request.PatientHealthPlanId);
					return ServiceResponseWithSuccessOrError<TeleconsultationClaim, CreateClaimCommandErrorCode>.Error(
						new ServiceErrorDetail<CreateClaimCommandErrorCode>(CreateClaimCommandErrorCode.invalid_health_plan, request.PatientHealthPlanId.ToString()));
				}
			}
			else
			{
				// The self-pay entity's id is not checked here. ClaimsService still checks that
				// the financial entity exists.
				financialEntityId = (await healthPlansService.GetParticularFinancialEntityAsync()).Id;
			}

			var createdClaim = await claimsService.CreateClaimTransactionAsync(new Common.Models.CreateClaim(
				request.AppUserId,
				request.WaitingRoomId,
				request.TeleconsultationId,
				request.InsertUser,
				request.OrganizationId,
				request.ClinicalProcedureId,
				request.BillingOrganizationId,
				financialEntityId));

			if (createdClaim.HasError)
			{
				return ServiceResponseWithSuccessOrError<TeleconsultationClaim, CreateClaimCommandErrorCode>.Error(
					createdClaim.Errors.ToServiceErrorDetails<CreateClaimErrorCode, CreateClaimCommandErrorCode>());
			}

			// This is the only commit. The claims service only stages the claim, and an error
			// return leaves it unsaved.
			await unitOfWork.CommitAsync();

			// The scope covers just this log line, tagging it with the new claim id.
			using (logger.BeginTraceScope(M1TraceConstants.ClaimId, createdClaim.Model.Id))
			{
				logger.LogInformation("Created claim {ClaimId}", createdClaim.Model.Id);
			}

			return ServiceResponseWithSuccessOrError<TeleconsultationClaim, CreateClaimCommandErrorCode>.Success(createdClaim.Model);
		}
	}
}
