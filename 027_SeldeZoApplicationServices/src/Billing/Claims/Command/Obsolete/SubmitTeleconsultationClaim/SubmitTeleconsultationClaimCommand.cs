/*
 * Immutable MediatR request asking for a teleconsultation claim for an app user in a waiting room,
 * optionally tied to a teleconsultation and an authenticated app user, whose handler replies with
 * a ServiceResponse wrapping a TeleconsultationClaim.
 */
using API.Services.Responses;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using MediatR;
using System;

namespace SeldeZo.Application.Services.Billing.Claims.Command.Obsolete.SubmitTeleconsultationClaim
{
    public class SubmitTeleconsultationClaimCommand : IRequest<ServiceResponse<TeleconsultationClaim>>
    {
        public int AppUserId { get; }
        public int WaitingRoomId { get; }
        public int? TeleconsultationId { get; }
        /// <summary>
        /// Unlike the other properties, InsertUser has an internal setter, so code in the same
        /// assembly can replace the value given to the constructor.
        /// </summary>
        public long InsertUser { get; internal set; }
        public int? AuthenticatedAppUserId { get; }

        public SubmitTeleconsultationClaimCommand(
        int appUserId,
        int waitingRoomId,
        int? teleconsultationId,
        long insertUser,
        int? authenticatedAppUserId
        )
        {
            AppUserId = appUserId;
            WaitingRoomId = waitingRoomId;
            TeleconsultationId = teleconsultationId;
            InsertUser = insertUser;
            AuthenticatedAppUserId = authenticatedAppUserId;
        }
    }
}
