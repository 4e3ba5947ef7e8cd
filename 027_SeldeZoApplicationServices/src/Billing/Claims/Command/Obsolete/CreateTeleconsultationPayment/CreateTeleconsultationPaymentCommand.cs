/*
 * Immutable MediatR request to create and send a payment for one claim.
 * CreateTeleconsultationPaymentCommandHandler answers it with the payment or an error.
 */
using API.Services.Responses;
using MediatR;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using System;

namespace SeldeZo.Application.Services.Billing.Claims.Command.Obsolete.CreateTeleconsultationPayment
{
	public class CreateTeleconsultationPaymentCommand : IRequest<ServiceResponse<TeleconsultationPayment>>
	{
		public CreateTeleconsultationPaymentCommand(int appUserId, int teleconsultationClaimId, int? authenticatedAppUserId)
		{
			this.AppUserId = appUserId;
			this.TeleconsultationClaimId = teleconsultationClaimId;
			this.AuthenticatedAppUserId = authenticatedAppUserId;
		}

		public int AppUserId { get; }
		public int TeleconsultationClaimId { get; }
		/// <summary>
		/// When set, this must equal AppUserId or the handler rejects with unauthorized_access. A
		/// null value skips that check.
		/// </summary>
		public int? AuthenticatedAppUserId { get; }
	}
}
