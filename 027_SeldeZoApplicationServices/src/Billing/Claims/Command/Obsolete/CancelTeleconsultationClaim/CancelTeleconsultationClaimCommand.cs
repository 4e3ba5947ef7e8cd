/*
 * Immutable MediatR request, handled by CancelTeleconsultationClaimCommandHandle, that cancels one
 * claim by id.
 */
using API.Services.Responses;
using MediatR;
using System;

namespace SeldeZo.Application.Services.Billing.Claims.Command.Obsolete.CancelTeleconsultationClaim
{
	public class CancelTeleconsultationClaimCommand : IRequest<ServiceResponse>
	{
		public int TeleconsultationClaimId { get; }
		/// <summary>
		/// When null, the handler skips the ownership check. Otherwise it must equal the claim's
		/// AppUserId.
		/// </summary>
		public int? AuthenticatedAppUserId { get; }
		public long InsertUser { get; }

		public CancelTeleconsultationClaimCommand(int teleconsultationClaimId, int? authenticatedAppUserId, long insertUser)
		{
			this.TeleconsultationClaimId = teleconsultationClaimId;
			this.AuthenticatedAppUserId = authenticatedAppUserId;
			this.InsertUser = insertUser;
		}
	}
}
