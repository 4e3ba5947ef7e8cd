/*
 * Immutable MediatR request to create a TeleconsultationPayment for one claim on behalf of an app
 * user, with InsertUser recorded as the author. The reply carries the payment or a
 * CreatePaymentCommandErrorCode.
 */
using API.Services.Responses;
using MediatR;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;

namespace SeldeZo.Application.Services.Billing.Claims.Command.CreatePayment
{
	public class CreatePaymentCommand : IRequest<ServiceResponseWithSuccessOrError<TeleconsultationPayment,CreatePaymentCommandErrorCode>>
	{
		public CreatePaymentCommand(int appUserId, int teleconsultationClaimId, long insertUser)
		{
			this.AppUserId = appUserId;
			this.TeleconsultationClaimId = teleconsultationClaimId;
			this.InsertUser = insertUser;

		}
		public int AppUserId { get; }
		public int TeleconsultationClaimId { get; }
		public long InsertUser { get; }
	}
}
