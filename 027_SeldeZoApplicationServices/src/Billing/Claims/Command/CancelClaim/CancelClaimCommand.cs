/*
 * A read-only MediatR request to cancel a claim, holding the app user, claim id and inserting
 * user; its handler returns either nothing or a CancelClaimCommandErrorCode error.
 */
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Billing.Claims.Command.CancelClaim
{
    public class CancelClaimCommand : IRequest<ServiceResponseWithVoidOrError<CancelClaimCommandErrorCode>>
    {
        public CancelClaimCommand(int appUserId, int claimId, long insertUser)
        {
            AppUserId = appUserId;
            ClaimId = claimId;
            InsertUser = insertUser;
        }

        public int AppUserId { get; }
        public int ClaimId { get; }
        public long InsertUser { get; }
    }
}
