/*
 * Immutable MediatR request to create a claim for one teleconsultation, named by a required
 * TeleconsultationId. Unlike CreateClaimCommand, every id here is non-nullable. The reply is the
 * created TeleconsultationClaim or a CreateClaimForTeleconsultationCommandErrorCode.
 */
using API.Services.Responses;
using MediatR;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;

namespace SeldeZo.Application.Services.Billing.Claims.Command.CreateClaimForTeleconsultation
{
	public class CreateClaimForTeleconsultationCommand : IRequest<ServiceResponseWithSuccessOrError<TeleconsultationClaim, CreateClaimForTeleconsultationCommandErrorCode>>
	{
		public int AppUserId { get; }
		public int TeleconsultationId { get; }
		public long InsertUser { get; }

		public CreateClaimForTeleconsultationCommand(int appUserId, int teleconsultationId, long insertUser)
		{
			this.AppUserId = appUserId;
			this.TeleconsultationId = teleconsultationId;
			this.InsertUser = insertUser;
		}
	}
}
