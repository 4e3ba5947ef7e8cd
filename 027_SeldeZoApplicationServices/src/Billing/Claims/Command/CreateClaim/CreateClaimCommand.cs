/*
 * Immutable MediatR request carrying the data needed to create a teleconsultation claim. Its
 * handler answers with either the created TeleconsultationClaim or a CreateClaimCommandErrorCode.
 * Every value is set once in the constructor and exposed through get-only properties.
 */
using API.Services.Responses;
using MediatR;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;

namespace SeldeZo.Application.Services.Billing.Claims.Command.CreateClaim
{
	public class CreateClaimCommand : IRequest<ServiceResponseWithSuccessOrError<TeleconsultationClaim, CreateClaimCommandErrorCode>>
	{
		public int AppUserId { get; }
		public int? WaitingRoomId { get; }
		public int? TeleconsultationId { get; }
		public long InsertUser { get; }
		public int OrganizationId { get; }
		public int? PatientHealthPlanId { get; }
		public int? FinancialEntityId { get; }
		public int? ClinicalProcedureId { get; }
		public int? BillingOrganizationId { get; }

		/// <summary>
		/// FinancialEntityId is the only optional parameter and defaults to null. The parameter
		/// order differs from the property order, so positional callers must follow the
		/// constructor's order.
		/// </summary>
		public CreateClaimCommand(int appUserId,
			int? waitingRoomId,
			int? teleconsultationId,
			long insertUser,
			int organizationId,
			int? patientHealthPlanId,
			int? clinicalProcedureId,
			int? billingOrganizationId,
			int? financialEntityId = null)
		{
			this.AppUserId = appUserId;
			this.WaitingRoomId = waitingRoomId;
			this.TeleconsultationId = teleconsultationId;
			this.InsertUser = insertUser;
			this.OrganizationId = organizationId;
			this.PatientHealthPlanId = patientHealthPlanId;
			this.ClinicalProcedureId = clinicalProcedureId;
			this.BillingOrganizationId = billingOrganizationId;
			this.FinancialEntityId = financialEntityId;
		}
	}
}
