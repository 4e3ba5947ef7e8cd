/*
 * Carries the request id, requester id and acting user id for rejecting a patient request
 * transfer; all three can be changed after construction.
 */
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Inpatient.Professional.Command.RejectPatientRequestTransfer
{
    public class RejectPatientRequestTransferCommand : IRequest<ServiceResponse>
    {
        public int RequestId { get; set; }
        public int RequesterId { get; set; }
        public long UserId { get; set; }

        public RejectPatientRequestTransferCommand(int requestId, int requesterId, long userId)
        {
            RequestId = requestId;
            RequesterId = requesterId;
            UserId = userId;
        }
    }
}
